/*
 * Declares plain [Serializable] record classes, one per data table row type, each keeping its
 * values in public fields and exposing read-only properties over them. Each class has a Reset
 * method that writes zero, empty-string or NONE-style defaults into its fields, and classes that
 * hold arrays allocate them there at fixed lengths. ResStage and ResWave also derive counts from
 * such arrays: the first zero entry marks the end of the used part, and a full array counts as its
 * fixed length. Nothing here loads data; the fields are filled from outside, and callers read them
 * through the properties.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Row type for a stage; the public fields hold the data, and the matching properties below only
/// read them back.
/// </summary>
[Serializable]
public class ResStage
{
    /// <summary>
    /// With ELITE_COUNT, sets the ranges that Min and Max report: a normal stage gives 0 to 10, an
    /// elite stage 10 to 15.
    /// </summary>
    public const int NORMAL_COUNT = 10;
    public const int ELITE_COUNT  = 5;

    /// <summary>
    /// Field prefixes follow the stored type (s for ushort or short, n for int, e for enums, str
    /// for strings, b for byte), with exceptions such as nWealthType elsewhere in this file.
    /// </summary>
    public ushort               sSPID;
    public DUNGEON_DIFFICULT     eDifficult;
    public int                  nChapterID;
    public int                  nGold;
    public int                  nCharExp;
    public int                  nUserExp;
    public STAGE_TYPE            eStageType;
    public int                  nBossPID;
    public string               strBossNick;
    public string               strBossName;
    public ushort               sLimitLevel;
    public STAGE_RESULT_TYPE     eResultCondition;
    public string               strResultConditionValue;
    public string               strResultConditionStringID;
    /// <summary>
    /// Reset allocates this array with MAX_QPID entries.
    /// </summary>
    public int[]                nQPID;
    public byte                 bUseStamina;
    public short                sPreviousStage;
    public short                sNextStage;
    public short                sMobStar;
    public short                sMobLevel;
    public short                sBossStar;
    public short                sBossLevel;
    /// <summary>
    /// Reset allocates this array with MAX_SPAWN_CONDITION entries.
    /// </summary>
    public int[]                nSpawnCondition;
    /// <summary>
    /// Read as a zero-terminated list by GetWaveCount; Reset allocates it with MAX_WPID entries,
    /// all zero.
    /// </summary>
    public int[]                nWPID;
    public int                  nRecommendATK;
    public int                  nRecommendDEF;
    
    /// <summary>
    /// Fixed array lengths that only Reset and GetWaveCount use.
    /// </summary>
    private int MAX_QPID            = 3;
    private int MAX_SPAWN_CONDITION = 5;
    /// <summary>
    /// Also the count GetWaveCount reports when nWPID contains no zero, whatever the array's real
    /// length.
    /// </summary>
    private int MAX_WPID            = 5;

    /// <summary>
    /// These getters hand out the stored values; the array properties return the arrays themselves,
    /// so a caller that writes into them changes this record.
    /// </summary>
    public ushort               SPID                        { get { return sSPID; } }
    public DUNGEON_DIFFICULT     Difficult                   { get { return eDifficult; } }
    public int                  ChapterID                   { get { return nChapterID; } }
    public int                  Gold                        { get { return nGold; } }
    public int                  CharExp                     { get { return nCharExp; } }
    public int                  UserExp                     { get { return nUserExp; } }
    public STAGE_TYPE            StageType                   { get { return eStageType; } }
    public int                  BossPID                     { get { return nBossPID; } }
    public string               BossNick                    { get { return strBossNick; } }
    public string               BossName                    { get { return strBossName; } }
    public ushort               LimitLevel                  { get { return sLimitLevel; } }
    public STAGE_RESULT_TYPE     ResultCondition             { get { return eResultCondition; } }
    public string               ResultConditionValue        { get { return strResultConditionValue; } }
    public string               ResultConditionStringID     { get { return strResultConditionStringID; } }
    public int[]                QPID                        { get { return nQPID; } }
    public byte                 UseStamina                  { get { return bUseStamina; } }
    public short                PreviousStage               { get { return sPreviousStage; } }
    public short                NextStage                   { get { return sNextStage; } }
    public short                MobStar                     { get { return sMobStar; } }
    public short                MobLevel                    { get { return sMobLevel; } }
    public short                BossStar                    { get { return sBossStar; } }
    public short                BossLevel                   { get { return sBossLevel; } }
    public int[]                SpawnCondition              { get { return nSpawnCondition; } }
    public int[]                WPID                        { get { return nWPID; } }
    public int                  RecommendATK                { get { return nRecommendATK; } }
    public int                  RecommendDEF                { get { return nRecommendDEF; } }

    /// <summary>
    /// Compares the difficulty against ELITE through Equals, which boxes the enum values; NONE and
    /// other values count as not elite.
    /// </summary>
    public bool IsElite()   { return Difficult.Equals(DUNGEON_DIFFICULT.ELITE); }

    /// <summary>
    /// Upper end of the stage's range: 10 + 5 = 15 for an elite stage, 10 otherwise.
    /// </summary>
    public int Max()        { return IsElite() ? (NORMAL_COUNT + ELITE_COUNT) : NORMAL_COUNT; }
    /// <summary>
    /// Lower end of the stage's range: an elite stage starts at 10, right after the normal range
    /// ends, and a normal one at 0.
    /// </summary>
    public int Min()        { return IsElite() ? NORMAL_COUNT : 0; }

    /// <summary>
    /// Counts the used entries of WPID, treating the first zero as the end; a null array counts as
    /// zero waves.
    /// </summary>
    public int GetWaveCount()
    {
        if (WPID == null)
            return 0;

        // Copies the array into a List only to call IndexOf; for {11, 12, 0, 0, 0} the first zero
        // is at 2.
        int index = new List<int>(WPID).IndexOf(0);
        // So the example gives 2 waves, {0, ...} gives 0, and an array with no zero gives MAX_WPID
        // (5) even if it holds more or fewer entries.
        return (index >= 0) ? index : MAX_WPID;
    }
    
    /// <summary>
    /// Returns the record to defaults; afterwards GetWaveCount reports 0, because nWPID is all
    /// zeros.
    /// </summary>
    public void Reset()
    {
        sSPID                       = 0;
        eDifficult                  = DUNGEON_DIFFICULT.NONE;
        nChapterID                  = 0;
        nGold                       = 0;
        nCharExp                    = 0;
        nUserExp                    = 0;
        eStageType                  = STAGE_TYPE.NORMAL_STAGE;
        nBossPID                    = 0;
        strBossNick                 = string.Empty;
        strBossName                 = string.Empty;
        sLimitLevel                 = 0;
        eResultCondition            = STAGE_RESULT_TYPE.NONE;
        strResultConditionValue     = string.Empty;
        strResultConditionStringID  = string.Empty;
        bUseStamina                 = 0;
        sPreviousStage              = 0;
        sNextStage                  = 0;
        sMobStar                    = 0;
        sMobLevel                   = 0;
        sBossStar                   = 0;
        sBossLevel                  = 0;

        // Each array is replaced by a new one, not cleared in place, so arrays handed out earlier
        // through the properties keep their old contents.
        int count       = 0;
        nQPID           = new int[MAX_QPID];
        count           = 0;
        for (; count < MAX_QPID; count++)
            nQPID[count] = 0;

        // Sized by MAX_SPAWN_CONDITION (5) and zero-filled entry by entry.
        nSpawnCondition = new int[MAX_SPAWN_CONDITION];
        count           = 0;
        for (; count < MAX_SPAWN_CONDITION; count++)
            nSpawnCondition[count] = 0;

        // Sized by MAX_WPID (5); the zeros written here are what GetWaveCount reads as the end
        // marker.
        nWPID           = new int[MAX_WPID];
        count           = 0;
        for (; count < MAX_WPID; count++)
            nWPID[count] = 0;
    }
}

/// <summary>
/// Row type with a byte key, six equipment values and a story value, all stored as plain numbers.
/// </summary>
[Serializable]
public class ResStartingHeroList
{
    public byte     bHPID;
    public int      nHelmet;
    public int      nArmor;
    public int      nGlove;
    public int      nLeg;
    public int      nLWeapon;
    public int      nRWeapon;
    public int      nStoryID;    // story index

    public byte     HPID        { get { return bHPID; } }
    public int      Helmet      { get { return nHelmet; } }
    public int      Armor       { get { return nArmor; } }
    public int      Glove       { get { return nGlove; } }
    public int      Leg         { get { return nLeg; } }
    public int      LWeapon     { get { return nLWeapon; } }
    public int      RWeapon     { get { return nRWeapon; } }
    public int      StoryID     { get { return nStoryID; } }

    /// <summary>
    /// Sets every field of this record to 0.
    /// </summary>
    public void Reset()
    {
        bHPID       = 0;
        nHelmet     = 0;
        nArmor      = 0;
        nGlove      = 0;
        nLeg        = 0;
        nLWeapon    = 0;
        nRWeapon    = 0;
        nStoryID    = 0;
    }
}

/// <summary>
/// Row type for one store item; it holds its shop type and group index, the same pair that
/// ResStoreGroup stores.
/// </summary>
[Serializable]
public class ResStoreGoods
{
    public SHOP_TYPE   eType;
    public byte         bGroupIdx;
    public int          nGoodsIdx;
    public int          nIPID;
    public int          nStackCount;
    /// <summary>
    /// Holds a WEALTH_TYPE enum value despite its n prefix; the WealthType property returns it.
    /// </summary>
    public WEALTH_TYPE  nWealthType;
    public int          nSellPrice;

    public SHOP_TYPE   Type         { get { return eType; } }
    public byte         GroupIdx    { get { return bGroupIdx; } }
    public int          GoodsIdx    { get { return nGoodsIdx; } }
    public int          IPID        { get { return nIPID; } }
    public int          StackCount  { get { return nStackCount; } }
    public WEALTH_TYPE  WealthType  { get { return nWealthType; } }
    public int          SellPrice   { get { return nSellPrice; } }
    
    /// <summary>
    /// Sets the shop and wealth types back to NONE and the numeric fields to 0.
    /// </summary>
    public void Reset()
    {
        eType           = SHOP_TYPE.NONE;
        bGroupIdx       = 0;
        nGoodsIdx       = 0;
        nIPID           = 0;
        nStackCount     = 0;
        nWealthType     = WEALTH_TYPE.NONE;
        nSellPrice      = 0;
    }
}

/// <summary>
/// Row type that pairs a shop type and group index with a minimum and maximum user level.
/// </summary>
[Serializable]
public class ResStoreGroup
{
    public SHOP_TYPE   eType;
    public byte         bGroupIdx;
    /// <summary>
    /// The code does not check that the minimum stays at or below the maximum; after Reset both are
    /// 0.
    /// </summary>
    public short        sUserLevelMin;
    public short        sUserLevelMax;

    public SHOP_TYPE   Type         { get { return eType; } }
    public byte         GroupIdx    { get { return bGroupIdx; } }
    public short        UserLevelMin { get { return sUserLevelMin; } }
    public short        UserLevelMax { get { return sUserLevelMax; } }
    
    public void Reset()
    {
        eType       = SHOP_TYPE.NONE;
        bGroupIdx   = 0;
        sUserLevelMin = 0;
        sUserLevelMax = 0;
    }
}


/// <summary>
/// Row type of two values, a byte grade and an int count.
/// </summary>
[Serializable]
public class ResSummonsExchange
{
    public byte bGrade;
    public int  nCount;

    public byte Grade        { get { return bGrade; } }
    public int  Count        { get { return nCount; } }
    
    public void Reset()
    {
        bGrade      = 0;
        nCount      = 0;
    }
}

/// <summary>
/// Row type holding display, timing, version and input settings as plain values; nothing here
/// applies them.
/// </summary>
[Serializable]
public class ResSystem
{
    public int          nIndex;
    public bool         bFixResolution;
    public int          nWidth;
    public int          nHeight;
    public int          nSpace;
    public int          nFixLobby;
    public bool         bOutSide;
    public int          nClientVer;
    public int          nNoticeTime;
    public int          nDisconnectTime;
    public int          nSleepTime;
    public int          nLobbyUser;

    /// <summary>
    /// Unity Vector2; Reset sets it to Vector2.zero, that is (0, 0).
    /// </summary>
    public Vector2      vStickAngle;

    public int          nFirstCrystal;

    public int          Index           { get { return nIndex; } }
    public bool         FixResolution   { get { return bFixResolution; } }
    public int          Width           { get { return nWidth; } }
    public int          Height          { get { return nHeight; } }
    public int          Space           { get { return nSpace; } }
    public int          FixLobby        { get { return nFixLobby; } }
    public bool         OutSide         { get { return bOutSide; } }
    public int          ClientVer       { get { return nClientVer; } }
    public int          NoticeTime      { get { return nNoticeTime; } }
    public int          DisconnectTime  { get { return nDisconnectTime; } }
    public int          SleepTime       { get { return nSleepTime; } }
    public int          LobbyUser       { get { return nLobbyUser; } }

    public Vector2      StickAngle      { get { return vStickAngle; } }

    public int          FirstCrystal    { get { return nFirstCrystal; } }
    
    /// <summary>
    /// Sets the integers to 0, the two flags to false and the stick angle to zero.
    /// </summary>
    public void Reset()
    {
        nIndex          = 0;
        bFixResolution  = false;
        nWidth          = 0;
        nHeight         = 0;
        nSpace          = 0;
        nFixLobby       = 0;
        bOutSide        = false;
        nClientVer      = 0;
        nNoticeTime     = 0;
        nDisconnectTime = 0;
        nSleepTime      = 0;
        nLobbyUser      = 0;

        vStickAngle     = Vector2.zero;

        nFirstCrystal   = 0;
    }
}


/// <summary>
/// Row type pairing an option type with a value and a price.
/// </summary>
[Serializable]
public class ResTowerBuffShop
{
    /// <summary>
    /// Typed int despite its b prefix; the Index property returns it unchanged.
    /// </summary>
    public int            bIndex;
    public NEW_OPTION_TYPE eOptionType;
    public int            nBuffValue;
    public int            nBuffPrice;

    public int            Index            { get { return bIndex; } }
    public NEW_OPTION_TYPE OptionType       { get { return eOptionType; } }
    public int            BuffValue        { get { return nBuffValue; } }
    public int            BuffPrice        { get { return nBuffPrice; } }

    public void Reset()
    {
        bIndex          = 0;
        eOptionType     = NEW_OPTION_TYPE.NONE;
        nBuffValue      = 0;
        nBuffPrice      = 0;
    }
}

/// <summary>
/// Row type holding a floor number, a byte floor type and an int array.
/// </summary>
[Serializable]
public class ResTowerFloor
{
    public int    nFloor;
    public byte   bFloorType;
    public int[]  nBuffStar;

    /// <summary>
    /// Length Reset uses for nBuffStar, so a reset record holds 3 zero entries.
    /// </summary>
    private int MAX_ENEMY = 3;

    public int    Floor             { get { return nFloor; } }
    public byte   FloorType         { get { return bFloorType; } }
    public int[]  BuffStar          { get { return nBuffStar; } }
    
    /// <summary>
    /// Replaces nBuffStar with a new zero-filled array of MAX_ENEMY entries rather than clearing
    /// the old one.
    /// </summary>
    public void Reset()
    {
        nFloor          = 0;
        bFloorType      = 0;

        nBuffStar       = new int[MAX_ENEMY];
        for (int i = 0; i < MAX_ENEMY; ++i)
        {
            nBuffStar[i] = 0;
        }
    }
}

/// <summary>
/// Row type holding a floor, a buy count and a price.
/// </summary>
[Serializable]
public class ResTowerRandomBoxBuy
{
    public int            nFloor;
    public int            nBuyCount;
    public int            nPrice;

    public int            Floor            { get { return nFloor; } }
    public int            BuyCount         { get { return nBuyCount; } }
    public int            Price            { get { return nPrice; } }
    
    
    public void Reset()
    {
        nFloor          = 0;
        nBuyCount       = 0;
        nPrice          = 0;
    }
}

/// <summary>
/// Row type holding a rank range and two reward amounts.
/// </summary>
[Serializable]
public class ResTowerRankingReward
{
    public int            nRankMin;
    public int            nRankMax;
    public int            nCoin;
    public int            nGold;

    public int            RankMin          { get { return nRankMin; } }
    public int            RankMax          { get { return nRankMax; } }
    public int            Coin             { get { return nCoin; } }
    public int            Gold             { get { return nGold; } }
    
    
    /// <summary>
    /// Sets all four values to 0, so a reset record covers the range 0 to 0.
    /// </summary>
    public void Reset()
    {
        nRankMin        = 0;
        nRankMax        = 0;
        nCoin           = 0;
        nGold           = 0;
    }
}


/// <summary>
/// Row type holding the free-count, reset-time and price values of a box.
/// </summary>
[Serializable]
public class ResTreasureBox
{
    public int            nIndex;
    public int            nNormalFreeResetTime;
    public byte           bNormalFreeCount;
    public int            nNorMal1Price;
    public int            nNorMal10Price;
    public byte           bRareFreeCount;
    public int            nRare1Price;
    public int            nRare10Price;
    public int            nTrasureMax;
    /// <summary>
    /// PriceType and PriceCount are public fields with no matching property, so callers read them
    /// directly.
    /// </summary>
    public int            PriceType;
    public int            PriceCount;

    public int            Index                { get { return nIndex; } }
    public int            NormalFreeResetTime  { get { return nNormalFreeResetTime; } }
    public byte           NormalFreeCount      { get { return bNormalFreeCount; } }
    public int            NorMal1Price         { get { return nNorMal1Price; } }
    public int            NorMal10Price        { get { return nNorMal10Price; } }
    public byte           RareFreeCount        { get { return bRareFreeCount; } }
    public int            Rare1Price           { get { return nRare1Price; } }
    public int            Rare10Price          { get { return nRare10Price; } }
    public int            TrasureMax           { get { return nTrasureMax; } }
    
    /// <summary>
    /// Writes zero into the values listed below.
    /// </summary>
    public void Reset()
    {
        nIndex              = 0;
        nNormalFreeResetTime = 0;
        bNormalFreeCount    = 0;
        nNorMal1Price       = 0;
        nNorMal10Price      = 0;
        bRareFreeCount      = 0;
        nRare1Price         = 0;
        nRare10Price        = 0;
        PriceType           = 0;
        PriceCount          = 0;
    }
}

/// <summary>
/// Row type holding a group index, a TREASURE_TYPE, an item value, a byte count and an int ratio.
/// </summary>
[Serializable]
public class ResTreasureReward
{
    public int nGIdx;
    public TREASURE_TYPE eType;
    public int nIPID;
    public byte   bGCount;
    public int  nGRatio;

    public int GIdx         { get { return nGIdx; } }
    public TREASURE_TYPE Type   { get { return eType; } }
    public int IPID         { get { return nIPID; } }
    public byte   GCount    { get { return bGCount; } }
    public int  GRatio      { get { return nGRatio; } }

    /// <summary>
    /// Sets the type to NONE and the numbers to 0.
    /// </summary>
    public void Reset()
    {
        nGIdx       = 0;
        eType       = TREASURE_TYPE.NONE;
        nIPID       = 0;
        bGCount     = 0;
        nGRatio     = 0;
    }
}


/// <summary>
/// Row type for one level, holding its required and accumulated experience and two further limits.
/// </summary>
[Serializable]
public class ResUserLevelExp
{
    public int nLevel;
    public int nNeedExp;
    public int nAccumExp;
    public int nStaminaMax;
    public int nGoldBuy;

    public int Level          { get { return nLevel; } }
    public int NeedExp        { get { return nNeedExp; } }
    public int AccumExp       { get { return nAccumExp; } }
    public int StaminaMax     { get { return nStaminaMax; } }
    public int GoldBuy        { get { return nGoldBuy; } }
    
    /// <summary>
    /// Sets all five values to 0.
    /// </summary>
    public void Reset()
    {
        nLevel          = 0;
        nNeedExp        = 0;
        nAccumExp       = 0;
        nStaminaMax     = 0;
        nGoldBuy        = 0;
    }
}

/// <summary>
/// Row type holding per-level counts, cooldowns and buff values as plain ints.
/// </summary>
[Serializable]
public class ResVipCount
{
    public int nLevel;
    public int nActionPointExchangeCount;
    public int nGoldExchangeCount;
    public int nHeroSkillPointChargeCount;
    public int nSkillPointRecharge;
    public int nEliteDungeonResetCount;
    public int nAnnihilationCount;
    public int nPVPCooltime;
    public int nPlunderCooltimeDeclineValue;
    public int nTowerReset;
    public int nAtkUpBuff;
    public int nDefUpBuff;
    public int nPhyUpBuff;

    public int Level                    { get { return nLevel; } }
    public int ActionPointExchangeCount { get { return nActionPointExchangeCount; } }
    public int GoldExchangeCount        { get { return nGoldExchangeCount; } }
    public int HeroSkillPointChargeCount    { get { return nHeroSkillPointChargeCount; } }
    public int SkillPointRecharge       { get { return nSkillPointRecharge; } }
    public int EliteDungeonResetCount   { get { return nEliteDungeonResetCount; } }
    public int AnnihilationCount        { get { return nAnnihilationCount; } }
    public int PVPCooltime              { get { return nPVPCooltime; } }
    public int PlunderCooltimeDeclineValue { get { return nPlunderCooltimeDeclineValue; } }
    public int TowerReset               { get { return nTowerReset; } }
    public int AtkUpBuff                { get { return nAtkUpBuff; } }
    public int DefUpBuff                { get { return nDefUpBuff; } }
    public int PhyUpBuff                { get { return nPhyUpBuff; } }

    /// <summary>
    /// Writes zero into the fields listed below.
    /// </summary>
    public void Reset()
    {
        nLevel                      = 0;
        nActionPointExchangeCount   = 0;
        nGoldExchangeCount          = 0;
        nHeroSkillPointChargeCount      = 0;
        nSkillPointRecharge         = 0;
        nEliteDungeonResetCount     = 0;
        nAnnihilationCount          = 0;
        nPlunderCooltimeDeclineValue = 0;
    }
}

/// <summary>
/// Row type holding a count and the costs and stop values that go with it.
/// </summary>
[Serializable]
public class ResVipCountCost
{
    public int nCount;
    public int nActionPointExchangeCountCost;
    public int nActionPointStopping;
    public int nGoldExchangeCountCost;
    public int nSkillPointResettimeCost;
    public int nSkillPointStopping;
    public int nEliteDungeonResetCost;
    public int nEliteDungeonStopping;
    public int nPVPTicketCost;
    public int nPVPCounterpartResetCost;
    public int nStorelistResetCost;
    public int nPlunderTicketCost;
    public int nPlunderResetCost;

    public int Count                            { get { return nCount; } }
    public int ActionPointExchangeCountCost     { get { return nActionPointExchangeCountCost; } }
    public int ActionPointStopping              { get { return nActionPointStopping; } }
    public int GoldExchangeCountCost            { get { return nGoldExchangeCountCost; } }
    public int SkillPointResettimeCost          { get { return nSkillPointResettimeCost; } }
    public int SkillPointStopping               { get { return nSkillPointStopping; } }
    public int EliteDungeonResetCost            { get { return nEliteDungeonResetCost; } }
    public int EliteDungeonStopping             { get { return nEliteDungeonStopping; } }
    public int PVPTicketCost                    { get { return nPVPTicketCost; } }
    public int PVPCounterpartResetCost          { get { return nPVPCounterpartResetCost; } }
    public int StorelistResetCost               { get { return nStorelistResetCost; } }
    public int PlunderTicketCost                { get { return nPlunderTicketCost; } }
    public int PlunderResetCost                 { get { return nPlunderResetCost; } }
    
    /// <summary>
    /// Sets all thirteen values to 0.
    /// </summary>
    public void Reset()
    {
        nCount          = 0;
        nActionPointExchangeCountCost       = 0;
        nActionPointStopping                = 0;
        nGoldExchangeCountCost              = 0;
        nSkillPointResettimeCost            = 0;
        nSkillPointStopping                 = 0;
        nEliteDungeonResetCost              = 0;
        nEliteDungeonStopping               = 0;
        nPVPTicketCost                      = 0;
        nPVPCounterpartResetCost            = 0;
        nStorelistResetCost                 = 0;
        nPlunderTicketCost                  = 0;
        nPlunderResetCost                   = 0;
    }
}

/// <summary>
/// Row type holding a level, required experience and two reward arrays.
/// </summary>
[Serializable]
public class ResVipLevel
{
    /// <summary>
    /// Private length used by Reset for both reward arrays.
    /// </summary>
    const int Max = 5;    
    public byte bLevel;
    public int  nNeedExp;

	/// <summary>
	/// These two arrays have no properties and are read directly; they stay null until Reset or the
	/// serializer fills them.
	/// </summary>
	public int[] VIPRewardsItemID;
	public int[] VIPRewardsItemCnt;

    public byte Level       { get { return bLevel; } }
    public int  NeedExp     { get { return nNeedExp; } }
	
    /// <summary>
    /// Allocates both reward arrays with Max (5) entries, which a new int array starts as zero,
    /// then zeroes the level and experience.
    /// </summary>
    public void Reset()
    {
        VIPRewardsItemID = new int[Max];
		VIPRewardsItemCnt = new int[Max];
		bLevel      = 0;
        nNeedExp    = 0;
    }
}


/// <summary>
/// Row type holding a key, two byte rates, a map value and three parallel arrays.
/// </summary>
[Serializable]
public class ResWave
{
    public int nWPID;
    public byte bHellRate;
    public byte bGoblinRate;
    public int nMapID;
    public int[] nBattleStep;
    public int[] nCondID1;
    public int[] nCondID2;


    /// <summary>
    /// Length Reset gives each of the three arrays, and the count GetBattleStepCount reports when
    /// BattleStep has no zero.
    /// </summary>
    private int MAX_BATTLE_STEP = 5;

    public int WPID         { get { return nWPID; } }
    public byte HellRate    { get { return bHellRate; } }
    public byte GoblinRate  { get { return bGoblinRate; } }
    public int MapID        { get { return nMapID; } }
    public int[] BattleStep { get { return nBattleStep; } }
    public int[] CondID1    { get { return nCondID1; } }
    public int[] CondID2    { get { return nCondID2; } }

    /// <summary>
    /// Counts the used entries of BattleStep up to its first zero, so {7, 8, 9, 0, 0} gives 3; a
    /// null array gives 0.
    /// </summary>
    public int GetBattleStepCount()
    {
        if (BattleStep == null)
            return 0;

        int index = new List<int>(BattleStep).IndexOf(0);
        
        // With no zero present the result is MAX_BATTLE_STEP (5), even when the array holds more
        // or fewer entries.
        return (index >= 0) ? index : MAX_BATTLE_STEP;
    }

    /// <summary>
    /// Allocates the three arrays at MAX_BATTLE_STEP entries each, all zero, so GetBattleStepCount
    /// returns 0 right afterwards.
    /// </summary>
    public void Reset()
    {
        nWPID       = 0;
        bHellRate   = 0;
        bGoblinRate = 0;
        nMapID      = 0;
        nBattleStep = new int[MAX_BATTLE_STEP];
        nCondID1    = new int[MAX_BATTLE_STEP];
        nCondID2    = new int[MAX_BATTLE_STEP];
    }
}

/// <summary>
/// Row type holding a type, hero count and level range, timings, a cost and three reward and three
/// plunder indexes.
/// </summary>
[Serializable]
public class ResWorkShop
{
    public int nID;
    public byte bType;
    public byte bHeroCount;
    public int nTime;
    public int nDungeonIdx;
    public int nCash;
    public short sHeroLevelMin;
    public short sHeroLevelMax;
    public int nRewardIDX1;
    public int nRewardIDX2;
    public int nRewardIDX3;
    public int nPlunderIDX1;
    public int nPlunderIDX2;
    public int nPlunderIDX3;
    public int nDefenceTime;
    
    #region Getter
    public int ID               { get { return nID; } }
    public byte Type            { get { return bType; } }
    public byte HeroCount       { get { return bHeroCount; } }
    public int Time             { get { return nTime; } }
    public int DungeonIdx       { get { return nDungeonIdx; } }
    public int Cash             { get { return nCash; } }
    public short HeroLevelMin   { get { return sHeroLevelMin; } }
    public short HeroLevelMax   { get { return sHeroLevelMax; } }
    public int RewardIDX1       { get { return nRewardIDX1; } }
    public int RewardIDX2       { get { return nRewardIDX2; } }
    public int RewardIDX3       { get { return nRewardIDX3; } }
    public int PlunderIDX1      { get { return nPlunderIDX1; } }
    public int PlunderIDX2      { get { return nPlunderIDX2; } }
    public int PlunderIDX3      { get { return nPlunderIDX3; } }
    public int DefenceTime      { get { return nDefenceTime; } }
    #endregion
    
    /// <summary>
    /// Sets all fifteen fields to 0.
    /// </summary>
    public void Reset()
    {
        nID             = 0;
        bType           = 0;
        bHeroCount      = 0;
        nTime           = 0;
        nDungeonIdx     = 0;
        nCash           = 0;
        sHeroLevelMin   = 0;
        sHeroLevelMax   = 0;
        nRewardIDX1     = 0;
        nRewardIDX2     = 0;
        nRewardIDX3     = 0;
        nPlunderIDX1    = 0;
        nPlunderIDX2    = 0;
        nPlunderIDX3    = 0;
        nDefenceTime    = 0;
    }
}
