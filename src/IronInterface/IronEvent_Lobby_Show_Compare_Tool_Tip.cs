namespace IronInterface
{
	/// <summary>
	/// Shows, beside an item's tool tip, what the handled hero wears for the same kind of slot; sent to
	/// the equip tool tip.
	/// </summary>
	public class IronEvent_Lobby_Show_Compare_Tool_Tip : IronUIEvent
	{
		public IronEvent_Lobby_Show_Compare_Tool_Tip()
			: base(IronEvent.SHOW_COMPARE_TOOL_TIP)
		{
		}

		public ITEM_EQUIP_SLOT EquipNumber
		{
			get;
			set;
		}

		public static void Shot(ITEM_EQUIP_SLOT p_slot)
		{
			IronEvent_Lobby_Show_Compare_Tool_Tip pEvent = new IronEvent_Lobby_Show_Compare_Tool_Tip();
			pEvent.EquipNumber = p_slot;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Equip_ToolTip, 0, this);
		}
	}
}
