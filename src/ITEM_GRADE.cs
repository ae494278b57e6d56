/// <summary>
/// An item's grade: 1 (normal) to 5 (legend), the order the inventory sorts by.
/// </summary>
public enum ITEM_GRADE
{
	NONE,
	NORMAL,
	RARE,
	UNIQUE,
	HERO,
	LEGEND
}
