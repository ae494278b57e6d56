namespace QuaroRo
{
	/// <summary>
	/// An item that a hero wears, and the slot it is worn in.
	/// </summary>
	public class EquipmentItem : InventoryItem
	{
		public EquipSlotDefine EquipSlot { get; private set; }

		public EquipmentItem(int p_itemID)
			: base(p_itemID)
		{
		}

		public void SetEquipInfor(EquipSlotDefine p_slot)
		{
			EquipSlot = p_slot;
		}
	}
}
