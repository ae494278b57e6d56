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

		/// <summary>What the hero wears now: the same items as show on it.</summary>
		public Dictionary<EquipSlotDefine, EquipmentItem> CurrentList
		{
			get { return VisualList; }
		}

		/// <summary>The worn item that an item of that equip slot would take the place of (null for none).</summary>
		public Item FindPairItem(ITEM_EQUIP_SLOT p_slot)
		{
			return FindEquipItem(SlotOf(p_slot));
		}

		static EquipSlotDefine SlotOf(ITEM_EQUIP_SLOT p_slot)
		{
			switch (p_slot)
			{
				case ITEM_EQUIP_SLOT.HAT:		return EquipSlotDefine.HELMET;
				case ITEM_EQUIP_SLOT.JACKET:	return EquipSlotDefine.ARMOR;
				case ITEM_EQUIP_SLOT.BOOTS:		return EquipSlotDefine.LEG;
				case ITEM_EQUIP_SLOT.GLOVES:	return EquipSlotDefine.GLOVES;
				case ITEM_EQUIP_SLOT.RING:		return EquipSlotDefine.RING;
				case ITEM_EQUIP_SLOT.NECKLACE:	return EquipSlotDefine.NECKLACE;
				case ITEM_EQUIP_SLOT.EARRING:	return EquipSlotDefine.EARRING;
				case ITEM_EQUIP_SLOT.SHIELD:	return EquipSlotDefine.SUB_WEAPON;
				case ITEM_EQUIP_SLOT.NONE:
				case ITEM_EQUIP_SLOT.POTION:	return EquipSlotDefine.NONE;
				default:						return EquipSlotDefine.MAIN_WEAPON;
			}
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
				list.Add(new SortClass.Infor(item));
			}
			return list;
		}
	}
}
