namespace QuaroRo
{
	/// <summary>
	/// An item a fight dropped: gold or an item, by its table number and how many.
	/// </summary>
	public class DropItem
	{
		public DropItemType Type { get; private set; }
		public int ItemNumber;
		public int StackCount;

		public DropItem(DropItemType p_type)
		{
			Type = p_type;
		}
	}
}
