namespace IronInterface
{
	/// <summary>
	/// Shows the tool tip of an item of the item table by its number, sent to the item tool tip.
	/// </summary>
	public class IronEvent_Lobby_Show_Icon_Tool_Tip : IronUIEvent
	{
		public IronEvent_Lobby_Show_Icon_Tool_Tip()
			: base(IronEvent.SHOW_ICON_TOOL_TIP)
		{
		}

		public int CodeNumber
		{
			get;
			set;
		}

		public int ExpValue
		{
			get;
			set;
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Inven_ToolTip, 0, this);
		}
	}
}
