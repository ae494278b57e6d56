namespace IronInterface
{
	/// <summary>
	/// The inventory of the upgrade window: its list (the scroll list under it) shows the items of
	/// the tab picked, for the mode the inventory is in.
	/// </summary>
	public class IronReinforceInventory : IronObject
	{
		public IronReinforceInventory()
			: base(HandlerType.LobbyScene_Reinforce_Inventory_Mgr)
		{
		}

		public void UpdateEquipment(IronInventoryTab p_tab)
		{
			IronReinforceInvenScrollMgr list = GetComponentInChildren<IronReinforceInvenScrollMgr>(true);
			if (list == null)
				return;
			switch (p_tab)
			{
				case IronInventoryTab.Weapon:
					list.BuildClientData(ITEM_TYPE.WEAPON, QuaroRo.InventorySubType.WEAPON);
					break;
				case IronInventoryTab.Armor:
					list.BuildClientData(ITEM_TYPE.ARMOR, QuaroRo.InventorySubType.ARMOR);
					break;
				case IronInventoryTab.Accessory:
					list.BuildClientData(ITEM_TYPE.ACCESSORY, QuaroRo.InventorySubType.ACCESSORY);
					break;
				case IronInventoryTab.Costume:
					list.BuildClientData(ITEM_TYPE.COSTUME, QuaroRo.InventorySubType.NONE);
					break;
				default:
					list.BuildClientData();
					break;
			}
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent_Update_Reinforce_Inventory_MainTab pEvent = p_objEvent as IronEvent_Update_Reinforce_Inventory_MainTab;
			if (pEvent != null)
				UpdateEquipment(pEvent.Tab);
		}
	}
}
