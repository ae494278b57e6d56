/*
 * Declares the protocol message ids and three small state enums. MsgID values are all explicit and
 * grouped by block: the 1000s up to 1093, then 1100–1118, 1200–1214, 1300–1309, 1400 and
 * 1500–1502, with gaps between them. WealtType, TowerBattleState and PlunderState have no explicit
 * values and count up from 0.
 */
namespace JalmeRia.Protocol
{
    public enum MsgID
    {
        /// <summary>
        /// Msg_None = 0 lies outside every numbered block, so it matches no other member.
        /// </summary>
        Msg_None = 0,

        /// <summary>
        /// Ids skip numbers inside the 1000 block, for example 1002, 1009 and 1011–1013; because
        /// each value is written out, inserting a member shifts nothing else.
        /// </summary>
        Msg_Login = 1000,
        Msg_Logout = 1001,

        Msg_LinkAccount = 1003,

        Msg_ChangeNickname = 1004,
        Msg_ChangeLeaderHero = 1005,
        Msg_ChangeIntroduction = 1006,

        Msg_ChangePreferences = 1007,

        Msg_UserOpponentInfo = 1008,

        Msg_UpdateTutorial = 1010,

        Msg_SyncSkillPoint = 1014,
        
        Msg_CreateFirstHero = 1015,

        Msg_SummonHero = 1016,

        Msg_UpgradeHero = 1017,
        Msg_UpgradeSkill = 1018,
        Msg_ResetSkillPoint = 1019,
        Msg_SetAttackDefensePower = 1020,

        Msg_SellItem = 1021,
        Msg_SellItemPiece = 1022,
        Msg_SellItemCategory = 1023,
        Msg_LockItem = 1024,
        Msg_UnLockItem = 1025,
        
        Msg_EquipItem = 1026,
        Msg_UnEquipItem = 1027,

        Msg_EnchantItem = 1028,
        Msg_UpgradeItem = 1029,


        /// <summary>
        /// 1031 and 1036 are skipped around the socket and rune ids.
        /// </summary>
        Msg_ReviewEvent = 1030,

        Msg_OpenSocket = 1032,

        Msg_EquipRune = 1033,
        Msg_UnEquipRune = 1034,
        Msg_RemoveRune = 1035,

        Msg_BuyTreasureBox = 1037,
        Msg_BuyRareTreasureBox = 1038,
        Msg_AllUpgradeSkill = 1039,
        Msg_ExpandBag = 1040,

        Msg_HeroPleceChange = 1041,

        Msg_StartAdventure = 1042,
        Msg_ClearAdventure = 1043,
        Msg_FailAdventure = 1044,
        Msg_GiveupAdenture = 1045,
        Msg_ReviveAdventure = 1046,
        Msg_PassAdventure = 1047,
        Msg_ResetEliteTryCount = 1048,
        Msg_GetChapterReward = 1049,

        Msg_UpgradeBuff = 1050,

        Msg_GetMailList = 1052,
        Msg_ReceiveMailItem = 1053,
        Msg_ReceiveMailItemAll = 1054,

        Msg_GetStoreList = 1056,
        Msg_ResetStoreItems = 1057,
        Msg_BuyStoreItem = 1058,

        Msg_BuyGold = 1060,
        Msg_BuyActionPoint = 1061,

        Msg_CompleteQuest = 1063,
        Msg_AllCompleteQuest = 1064,

        Msg_ReceiveAttendanceReward = 1065,

        Msg_GetPVPInfo = 1067,
        Msg_RefreshPVPOpponents = 1068,

        Msg_StartPVP = 1070,

        Msg_WinPVP = 1071,
        Msg_LossPVP = 1072,
        Msg_InvalidatePVPLose = 1073,

        Msg_ResetPVPWaitingTime = 1074,
        Msg_BuyPVPTicket = 1075,

        Msg_GetMyLeagueTopRankers = 1076,
        Msg_GetOpponentInfo = 1077,

        Msg_ReceivePVPDayReward = 1078,
        Msg_ReceivePVPRankingReward = 1079,

        Msg_BuyExpPotion = 1081,
        Msg_UseExpPotion = 1082,

        Msg_GetTowerInfo = 1084,
        Msg_StartTowerBattle = 1085,
        Msg_EndTowerBattle = 1086,
        Msg_BuyTowerBuff = 1087,
        Msg_OpenTowerTreasureBox = 1088,
        Msg_MoveNextFloor = 1089,
        Msg_GetTowerTopRanker = 1090,
        Msg_GetTowerUserInfo = 1091,
        Msg_GetTowerReset = 1092,
        Msg_GetTowerFirstReward = 1093,

        /// <summary>
        /// This block runs from 1100 to 1118 without gaps.
        /// </summary>
        Msg_CheatCrystal = 1100,
        Msg_CheatGold = 1101,
        Msg_CheatItem = 1102,
        Msg_CheatHeroStar = 1103,
        Msg_CheatUserLevel = 1104,
        Msg_CheatHeroLevel = 1105,
        Msg_CheatSkillPoint = 1106,
        Msg_CheatActionPoint = 1107,
        Msg_CheatItemLevel = 1108,
        Msg_CheatClearAdventure = 1109,
        Msg_CheatVipLevel = 1110,
        Msg_CheatFullBag = 1111,
        Msg_CheatDailyReset = 1112,
        Msg_CheatMail = 1113,
        Msg_CheatPVPCoin = 1114,
        Msg_CheatTowerBuffPoint = 1115,
        Msg_CheatTowerCoin = 1116,
        Msg_CheatPlunderTicket = 1117,
        Msg_CheatCraftTime = 1118,


        /// <summary>
        /// The craft ids 1200–1204 and the plunder ids 1205–1214 share the 1200 block.
        /// </summary>
        Msg_GetCraftInfo = 1200,

        Msg_StartCraft = 1201,
        Msg_StopCraft = 1202,
        Msg_CompleteImmediatelyCraft = 1203,
        Msg_CompleteCraft = 1204,

        Msg_SearchPlunderTarget = 1205,
        Msg_ReSearchPlunderTarget = 1206,
        Msg_StartPlunder = 1207,
        Msg_EndPlunder = 1208,
        Msg_ResetPlunderWaitingTime = 1209,
        Msg_BuyPlunderTicket = 1210,
        Msg_GetPlunderHistory = 1211,
        Msg_GetPlunderUserInfo = 1212,
        Msg_StartRevenge = 1213,
        Msg_EndRevenge = 1214,

        /// <summary>
        /// The friend ids 1300–1309 are contiguous.
        /// </summary>
        Msg_FriendList = 1300,
        Msg_FriendRequest = 1301,
        Msg_FriendResponse = 1302,
        Msg_FriendPesent = 1303,
        Msg_FriendReward = 1304,
        Msg_FriendDelete = 1305,
        Msg_FriendPesentAll = 1306,
        Msg_FriendRewardAll = 1307,
        Msg_FriendResponseAll = 1308,
        Msg_FriendRequestAll = 1309,

        Msg_CouponUse = 1400,

        Msg_BuyCash = 1500,
        Msg_VipItem = 1501,
        Msg_ConditionPackageReward = 1502,
    }

    /// <summary>
    /// WealtDown is 0 and WealtUp is 1, so default(WealtType) is WealtDown.
    /// </summary>
    public enum WealtType
    {
        WealtDown,
        WealtUp
    }

    /// <summary>
    /// Select1 to Select3 are 0 to 2, Ready is 3 and End is 4; a zeroed value reads as Select1.
    /// </summary>
    public enum TowerBattleState
    {
        Select1,
        Select2,
        Select3,
        Ready,
        End
    }

    /// <summary>
    /// Runs from DefenceSuccess at 0 to RevengeFail at 3; the default is DefenceSuccess.
    /// </summary>
    public enum PlunderState
    {
        DefenceSuccess,
        DefenceFail,
        RevengeSuccess,
        RevengeFail
    }
}
