namespace IronInterface
{
	/// <summary>
	/// The upgrade window changed its item tab: the upgrade inventory lists that tab, and the window
	/// sets its tab buttons.
	/// </summary>
	public class IronEvent_Update_Reinforce_Inventory_MainTab : IronUIEvent
	{
		public IronEvent_Update_Reinforce_Inventory_MainTab()
			: base(IronEvent.UPDATE_REINFORCE_INVENTORY_MAINTAB)
		{
		}

		public IronInventoryTab Tab
		{
			get;
			set;
		}

		public static void Shot(IronInventoryTab p_tab)
		{
			IronEvent_Update_Reinforce_Inventory_MainTab pEvent = new IronEvent_Update_Reinforce_Inventory_MainTab();
			pEvent.Tab = p_tab;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Reinforce_Inventory_Mgr, 0, this);
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Item_Reinforce_Window, 0, this);
		}
	}
}
