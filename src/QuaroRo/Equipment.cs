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

		/// <summary>The item worn in that slot; null for none.</summary>
		public EquipmentItem FindEquipItem(EquipSlotDefine p_slot)
		{
			EquipmentItem item;
			VisualList.TryGetValue(p_slot, out item);
			return item;
		}

		/// <summary>The items worn, as the upgrade list files them.</summary>
		public List<SortClass.Infor> GetReinforceList()
		{
			List<SortClass.Infor> list = new List<SortClass.Infor>();
			foreach (EquipmentItem item in VisualList.Values)
			{
				if (item == null)
					continue;
				SortClass.Infor infor = new SortClass.Infor(item);
				infor.IsEquip = true;
				list.Add(infor);
			}
			return list;
		}
}
}
