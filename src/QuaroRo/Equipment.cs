using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// What a hero wears, by slot: the items that show on the character.
	/// </summary>
	public class Equipment
	{
		public Dictionary<EquipSlotDefine, EquipmentItem> VisualList = new Dictionary<EquipSlotDefine, EquipmentItem>();

		/// <summary>Puts the item in its slot, in place of what was there.</summary>
		public void SetEquipmentItem(EquipmentItem p_item)
		{
			VisualList[p_item.EquipSlot] = p_item;
		}
	}
}
