/*
 * Item sort commands, numbered 0 through 6 in declaration order, with Sort_Command_All last at 6.
 */
namespace QuaroRo
{
    /// <summary>
    /// 아이템 정렬 커멘드
    /// </summary>
    public enum ItemSortCommand
    {
        Sort_Command_h_Grade,
        Sort_Command_L_Grade,
        Sort_Command_Weapon_Type,
        Sort_Command_Armor_Type,
        Sort_Command_Ring_Type,
        Sort_Command_Class,
        Sort_Command_All,
    }
}
