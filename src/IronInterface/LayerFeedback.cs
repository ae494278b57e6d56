using System.Collections;

namespace IronInterface
{
	/// <summary>
	/// Tells its listeners of each change of the layer stack, with the layers from the bottom up.
	/// </summary>
	public class LayerFeedback
	{
		public delegate void FeedbackDelegate(ArrayList p_layers);

		public event FeedbackDelegate FeedbackUpdate;

		public void Feedback(ArrayList p_layers)
		{
			if (FeedbackUpdate != null)
				FeedbackUpdate(p_layers);
		}
	}
}
