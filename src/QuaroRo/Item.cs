namespace QuaroRo
{
	/// <summary>
	/// An item, with its row of the item table.
	/// </summary>
	public class Item
	{
		public ResItem Table { get; private set; }

		public Item(int p_itemID)
		{
			Table = ResourceManager.instance.GetResItem(p_itemID);
		}
	}
}
