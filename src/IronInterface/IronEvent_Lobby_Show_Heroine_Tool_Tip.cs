namespace IronInterface
{
	/// <summary>
	/// Shows the card of a hero (the order of its slot, and whether it may be employed), sent to the
	/// hero card.
	/// </summary>
	public class IronEvent_Lobby_Show_Heroine_Tool_Tip : IronUIEvent
	{
		public IronEvent_Lobby_Show_Heroine_Tool_Tip()
			: base(IronEvent.SHOW_HEROINE_TOOL_TIP)
		{
		}

		public QuaroRo.Heroine HeroineInfor
		{
			get;
			set;
		}

		public bool IsEmploy
		{
			get;
			set;
		}

		public int Order
		{
			get;
			set;
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Heroine_ToolTip, 0, this);
		}
	}
}
