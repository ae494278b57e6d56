namespace QuaroRo
{
	/// <summary>
	/// An item the player holds (in the inventory or worn).
	/// </summary>
	public class InventoryItem : Item
	{
		public InventoryItem(int p_itemID)
			: base(p_itemID)
		{
		}

		public InventoryItem(Item p_source)
			: base(p_source)
		{
		}

		/// <summary>Whether it may be reinforced further: equipment below its highest enchant level.</summary>
		public bool IsReinforce
		{
			get
			{
				ITEM_TYPE type = Table != null ? Table.eType : ITEM_TYPE.NONE;
				bool equipment = type == ITEM_TYPE.WEAPON || type == ITEM_TYPE.ARMOR || type == ITEM_TYPE.ACCESSORY;
				return equipment && EnchantLevel < MaxInchantCount;
			}
		}
}
}
