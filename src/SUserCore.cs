using System;

public class SUserCore
{
    public string Nick;
    public int Exp;
    public int TotalGotCash;
    public short TownCode;
    public int RepCharCode;
    public SDayOfWeekDungeonDb DayOfWeekDungeon = new SDayOfWeekDungeonDb();
    public int SkillPointClearCoupon;

    public int PVPBestRank;
    public int PVPCurRank;
    public int PVPLastPlayCount = 0;// 해당순위로 실제 플레이 한 횟수
    /// <summary>
    /// No initializer here, so a fresh record holds default(DateTime), which equals MinValue.
    /// </summary>
    public DateTime PVPLastPlayTime;// 마지막으로 pvp한 시간

    // 타워디펜스
    public short TowerDungeonNum = 0; // 직전 도전하려는 미션의 Number. 이미 클리어한건 그 다음거, 클리어 하지 못했는데 기회를 날린 경우엔 그 미션 그대로라 계산된다.
    /// <summary>
    /// Left at default(DateTime) until the first reset; compare in KST as noted.
    /// </summary>
    public DateTime TowerLastResetTime; // 리셋한 시간(KST)

    /// <summary>
    /// Nested records are created up front so reads never meet null on a new user.
    /// </summary>
    public SForgeInfo ForgeInfo = new SForgeInfo();

    public SUserCore() { }
}
