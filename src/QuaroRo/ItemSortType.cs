/*
 * Item sort categories numbered from 0 in declaration order, so inserting a member shifts every
 * later value.
 */
namespace QuaroRo
{
    /// <summary>
    ///아이템 정렬 카테고리 
    /// </summary>
    public enum ItemSortType
    {
        Sort_helmet, 
        Sort_armor,
        Sort_leg,
        Sort_gloves,
        Sort_weapon,
        Sort_underwear,
        Sort_earring,
        Sort_necklace,
        Sort_ring,
        Sort_shield,
        Sort_piece,
        Sort_summoner,
        Sort_Function,
        /// <summary>
        /// Costume entries span values 13 through 18.
        /// </summary>
        Sort_Costume_helmet,
        Sort_Costume_armor,
        Sort_Costume_leg,
        Sort_Costume_gloves,
        Sort_Costume_weapon,
        Sort_Costume_shield,
        Sort_Etc,
        Sort_Rune,
        Sort_Mopupcoupon,
        /// <summary>
        /// Last member, value 22.
        /// </summary>
        Sort_Resource,
    }
}
