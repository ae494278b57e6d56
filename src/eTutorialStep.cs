/// <summary>
/// 튜토리얼 스텝
/// </summary>
public enum eTutorialStep
{
    None,                   // NONE

    /// <summary>
    /// Every step before EndStep is implicit, so values follow declaration order: Battle_1_Start is
    /// 1 and Battle_14_End is 14. Inserting a member renumbers every later step.
    /// </summary>
    Battle_1_Start,         // 전투 시작
    Battle_2,
    Battle_3,
    Battle_4,
    Battle_5,
    Battle_6,
    Battle_7,
    Battle_8,
    Battle_9,
    Battle_10,
    Battle_11,
    Battle_12,
    Battle_13,
    Battle_14_End,

    NicName_1_Start,
    NicName_2,
    NicName_3_End,

    AtendenceCheck_1_Start,
    AtendenceCheck_2_End,

    Gacha_1_Start,
    Gacha_2,
    Gacha_3,
    Gacha_4,
    Gacha_5,
    Gacha_6,
    Gacha_7,
    Gacha_8_End,

    WeaponEquip_1_Start,
    WeaponEquip_2,
    WeaponEquip_3,
    WeaponEquip_4,
    WeaponEquip_5_End,

    Story_1_Start,
    Story_2,
    Story_3,
    Story_4,
    Story_5,
    Story_6,
    Story_7,
    Story_8,
    Story_9_End,

    /// <summary>
    /// TeamLevelUp3_Quest takes 42, between Story_9_End (41) and Quest_1_Start (43). The other
    /// level-up markers likewise sit just before their groups.
    /// </summary>
    TeamLevelUp3_Quest,
    Quest_1_Start,          
    Quest_2,
    Quest_3,
    Quest_4,
    Quest_5_End,

    TeamLevelUp4_SkillUp,
    SkillUp_1_Start,     
    SkillUp_2,
    SkillUp_3,
    SkillUp_4,
    SkillUp_5,
    SkillUp_6_End,

    TeamLevelUp5_WeponUpGrade,
    WeaponUpgrade_1_Start,
    WeaponUpgrade_2,
    WeaponUpgrade_3,
    WeaponUpgrade_4,
    WeaponUpgrade_5,        
    WeaponUpgrade_6,
    WeaponUpgrade_7,
    WeaponUpgrade_8,
    WeaponUpgrade_9_End,

    Transcendence_1_Start,
    Transcendence_2,
    Transcendence_3,
    Transcendence_4,
    Transcendence_5,
    Transcendence_6,
    Transcendence_7,
    Transcendence_8_End,

    StoryElite_1_Start,
    StoryElite_2,
    StoryElite_3,
    StoryElite_4,
    StoryElite_5,
    StoryElite_6,
    StoryElite_7,
    StoryElite_8,
    StoryElite_9_End,

    /// <summary>
    /// PVP_TeamLv10Up is 82, and PVP_6_End at 88 is the highest implicit step.
    /// </summary>
    PVP_TeamLv10Up,          // 10 Level 후 PVP와의 첫만남
    PVP_1_Start,
    PVP_2,
    PVP_3,
    PVP_4,
    PVP_5,
    PVP_6_End,

    /// <summary>
    /// EndStep is pinned at 99, above every implicit step. It keeps its value when steps are added,
    /// until the implicit steps reach 99.
    /// </summary>
    EndStep = 99,
}
