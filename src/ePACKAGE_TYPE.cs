public enum ePACKAGE_TYPE
{
	/// <summary>
	/// Shares names with ePRODUCT_TYPE but has no PACKAGE_ITEM, so values differ from COSTUME_ITEM
	/// onward. COSTUME_ITEM is 6 here, while COSTUME is 7 in ePRODUCT_TYPE.
	/// </summary>
	NONE,

	EQUIP_ITEM,					// 장비 상품
	CARD_GACHA_ITEM,			// 카드 뽑기 상품
	CARD_GACHA_ITEM_GROUP,		// 카드 뽑기 그룹 상품
	FREE_CARD_GACHA_ITEM,		// 무료 카드 뽑기 상품
	POINT_ITEM,					// 포인트 상품
	COSTUME_ITEM,				// 코스튬
	ITEM_GACHA,					// 아이템 가챠
	ITEM_GACHA_GROUP,			// 아이템 가챠 그룹

	PREMIUM_GROUP,				// 프리미엄 그룹
	PREMIUM_CARD_GACHA_ITEM,	// 프리미엄 카드 뽑기
}
