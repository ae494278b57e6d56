namespace IronInterface
{
	/// <summary>
	/// The icon of a hero's equipment slot: the item worn there, or an empty slot. A two-handed
	/// weapon shows in the other hand's slot as well.
	/// </summary>
	public class IronEquipmentIcon : IronIcon
	{
		public QuaroRo.EquipSlotDefine EquipSlot { get; private set; }

		/// <summary>The slot shows that item as held for it.</summary>
		public void SetChangedEquipInfor(QuaroRo.EquipSlotDefine p_slot, QuaroRo.EquipmentItem p_item)
		{
			EquipSlot = p_slot;
			OnDataFlow(p_item);
		}

		public void ClearSlot(QuaroRo.EquipSlotDefine p_slot)
		{
			EquipSlot = p_slot;
			OnDataFlow(null);
		}
	}
}
