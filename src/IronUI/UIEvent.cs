using IronInterface;

namespace IronUI
{
	/// <summary>
	/// Sends a UI event that carries nothing but its type.
	/// </summary>
	public static class UIEvent
	{
		public static void Send(IronEvent p_type)
		{
			IronUIEvent.ShotEvent(p_type);
		}
	}
}
