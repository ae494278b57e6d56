/// <summary>
/// NONE is -1 and real inventories start at 1, so 0 names nothing.
/// </summary>
public enum eINVENTORY_TYPE
{
	NONE = -1,
	ITEM_INVENTORY = 1,
	CARD_INVENTORY,
	ITEM_STORAGE,
	CARD_STORAGE,
}
