public enum eREWARD_TYPE
{
	/// <summary>
	/// ACTION_POINT is 5 here but 3 in ePOINT_TYPE. GOLD and CASH agree at 1 and 2.
	/// </summary>
	NONE,			// NONE

	GOLD,			// 메소
	CASH,			// 냥
	ITEM,			// 아이템
	CARD_GACHA,		// 카드 뽑기
	ACTION_POINT,	// 에너지
	ITEM_GACHA,		// 아이템 뽑기
}
