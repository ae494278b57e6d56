/// <summary>
/// 所有補助道具
/// </summary>
public enum eETC_TYPE
{
    /// <summary>
    /// NONE is 0, the default of an unset eETC_TYPE value.
    /// </summary>
    NONE,
    SKILL_UPGRADE,
    CHAPTER_CLEAR_TICKET,
    RAID_TICKET,
    CRAFT_PART,
    CARD_UPGRADE_PART,
}
