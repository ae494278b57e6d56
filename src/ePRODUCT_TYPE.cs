/// <summary>
/// 상품 타입
/// </summary>
public enum ePRODUCT_TYPE
{
    /// <summary>
    /// PACKAGE_ITEM at 6 has no counterpart in ePACKAGE_TYPE. Every member after it is one higher
    /// than its namesake there, e.g. ITEM_GACHA is 8 here and 7 there.
    /// </summary>
    NONE,

    EQUIP_ITEM,                 // 장비 상품
    CARD_GACHA_ITEM,            // 카드 뽑기 상품
    CARD_GACHA_ITEM_GROUP,      // 카드 뽑기 그룹 상품
    FREE_CARD_GACHA_ITEM,       // 무료 카드 뽑기 상품
    POINT_ITEM,                 // 포인트 상품
    PACKAGE_ITEM,               // 패키지 상품
    COSTUME,                    // 코스튬
    ITEM_GACHA,                 // 아이템 가챠
    ITEM_GACHA_GROUP,           // 아이템 가챠 그룹

    PREMIUM,                    // 프리미엄 상품
    PREMIUM_CARD_GACHA_ITEM,    // 프리미엄 카드 뽑기
}
