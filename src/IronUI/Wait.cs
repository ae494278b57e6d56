using IronInterface;

namespace IronUI
{
	/// <summary>
	/// The busy mark, up while any tag is shown and not hidden again.
	/// </summary>
	public static class Wait
	{
		public static void Show(string p_tag)
		{
			IronEvent_Show_wait_mark pEvent = new IronEvent_Show_wait_mark();
			pEvent.TagName = p_tag;
			pEvent.ShotEvent();
		}

		public static void Hide(string p_tag)
		{
			IronEvent_Hide_wait_mark pEvent = new IronEvent_Hide_wait_mark();
			pEvent.TagName = p_tag;
			pEvent.ShotEvent();
		}
	}
}
