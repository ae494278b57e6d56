namespace IronInterface
{
	/// <summary>
	/// A UI event. ShotEvent hands it to the parts of the UI that catch its type; the carriers of
	/// one window send it to that window's handler instead.
	/// </summary>
	public class IronUIEvent
	{
		public IronUIEvent(IronEvent p_type)
		{
			Type = p_type;
		}

		public IronEvent Type { get; private set; }

		public virtual void ShotEvent()
		{
			Collector.Current.OnCatchEvent(this);
		}

		public static void ShotEvent(IronEvent p_type)
		{
			new IronUIEvent(p_type).ShotEvent();
		}
	}
}
