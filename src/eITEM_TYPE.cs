/// <summary>
/// Item type codes: NONE 0, then equip, card gacha and point at 1 to 3.
/// </summary>
public enum eITEM_TYPE
{
	NONE,
	ITEM_EQUIP,
	ITEM_CARD_GACHA,
	ITEM_POINT,
}
