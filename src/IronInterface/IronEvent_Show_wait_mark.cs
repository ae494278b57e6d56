namespace IronInterface
{
	/// <summary>
	/// Shows the busy mark for a tag or, without a tag, a code number (-1 for none).
	/// </summary>
	public class IronEvent_Show_wait_mark : IronUIEvent
	{
		public IronEvent_Show_wait_mark()
			: base(IronEvent.SHOW_WAIT_MARK)
		{
			CodeNumber = -1;
		}

		public string TagName
		{
			get;
			set;
		}

		public int CodeNumber
		{
			get;
			set;
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(HandlerType.System_Wait_Mark, 0, this);
		}
	}
}
