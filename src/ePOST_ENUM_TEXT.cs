/// <summary>
/// Post text codes from NONE 0 to ACTION_POINT 9, counted implicitly.
/// </summary>
public enum ePOST_ENUM_TEXT
{
	NONE,
	EQUIP,
	USE,		//소비
	ETC,		//재료
	CARD,
	CARD_GACHA_ITEM,
	CARD_GACHA_ITEM_GROUP,
	GOLD,
	CASH,
	ACTION_POINT,
}
