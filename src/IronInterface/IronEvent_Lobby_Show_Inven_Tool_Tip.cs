namespace IronInterface
{
	/// <summary>
	/// Shows the tool tip of an item: one of the inventory by its unique number (MyEquipDefine MAX), or
	/// the one the handled hero wears in a slot; sent to the item tool tip.
	/// </summary>
	public class IronEvent_Lobby_Show_Inven_Tool_Tip : IronUIEvent
	{
		public IronEvent_Lobby_Show_Inven_Tool_Tip()
			: base(IronEvent.SHOW_INVEN_TOOL_TIP)
		{
		}

		public QuaroRo.EquipSlotDefine MyEquipDefine
		{
			get;
			set;
		}

		public long UniqueNumber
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
