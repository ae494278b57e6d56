/// <summary>
/// What the item lookup (ResourceManager.FindItem) finds under a number: an item of the item
/// table, or a package that bundles several items.
/// </summary>
public class ItemTableBase
{
	public enum Type
	{
		ItemType,
		PackageType
	}

	public int Index { get; protected set; }
	public Type TableType { get; protected set; }
}
