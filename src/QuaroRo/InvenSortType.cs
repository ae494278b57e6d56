using UnityEngine;

namespace QuaroRo
{
    /// <summary>
    /// 인벤 정렬 타입.
    /// </summary>
    public enum InvenSortType
    {
        SORT_NONE,
        SORT_HELMET,            // 투구
        SORT_ARMOR,             // 상의
        SORT_LEG,               // 하의
        SORT_GLOVES,            // 장갑
        SORT_WEAPON,            // 무기
        SORT_UNDERWEAR,         // 속옷
        SORT_EARRING,           // 귀걸이
        SORT_NECKLACE,          // 목걸이
        SORT_RING,              // 반지
        SORT_SUMMON,            // 소환수
        SORT_PIECE,             // 파편
        /// <summary>
        /// Numbers do not line up with EquipSlotDefine: SORT_SHIELD is 12, SUB_WEAPON is 6.
        /// </summary>
        SORT_SHIELD             // 방패
    }
}
