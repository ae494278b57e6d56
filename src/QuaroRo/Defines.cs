namespace QuaroRo
{
    public enum TeamSlotKindof
    {
        Team_Dungeon,       // 던전
        Team_Pvp,           // 투기장
        Team_Party,         // 파티전투 팀
        Team_Defense,       // 방어전 팀
        Team_DailyDungeon,  // 돌발 던전팀.
        Team_TowerDungeon,  // 천공의 탑 던전팀.
        Team_Forge_Doll,    // 대장간 돌
        Team_Forge_Alchemy, // 대장간 연금 
        Team_Forge_Plunder, // 대장간 약탈
        Team_SevenKarmaDungeon, // 칠대죄악 던즌
        Team_Revenge,           // 복수전
        /// <summary>
        /// MAX is 11, the count of team kinds; new kinds go above it.
        /// </summary>
        MAX
    }

    /// <summary>
    /// 장비 아이템 슬롯 설정 값.
    /// </summary>
    public enum EquipSlotDefine
    {
        /// <summary>
        /// NONE is 0, so real slots run 1 to 13 and MAX is 14.
        /// </summary>
        NONE,
        HELMET,         // CLIENT_EU_EQUIPITEM_HELMET투구
        ARMOR,          // CLIENT_EU_EQUIPITEM_ARMOR상의
        LEG,            // CLIENT_EU_EQUIPITEM_LEG하의
        GLOVES,         // CLIENT_EU_EQUIPITEM_GLOVES장갑
        MAIN_WEAPON,      // CLIENT_EU_EQUIPITEM_WEAPON무기
        SUB_WEAPON, // CLIENT_EU_EQUIPITEM_SHIELD방패
        UNDERWEAR,      // 속옷
        EARRING,        // 귀걸이
        NECKLACE,       // 목걸이
        RING,           // 반지
        L_SUMMON,       // 소환수
        R_SUMMON,       // 소환수
        PANTS,          // 바지 (the skin's part name for the leg piece)
        MAX
    };
}
