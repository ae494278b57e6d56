/// <summary>
/// 테이블 종류
/// </summary>
public enum eTABLE_TYPE
{
	/// <summary>
	/// There is no NONE member. ITEM_EQUIP is 0, so an unset value reads as ITEM_EQUIP.
	/// </summary>
	ITEM_EQUIP = 0,
	ITEM_POINT,
	GACHA,
}
