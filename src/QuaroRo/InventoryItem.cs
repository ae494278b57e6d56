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
	}
}
