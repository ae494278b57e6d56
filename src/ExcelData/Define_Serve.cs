/*
 * Declares game data codes inside a common region: condition package kinds, chapter (dungeon)
 * kinds and a large class-type table. ConditionPackageType and ChapterType are short sequences.
 * ClassType mixes implicit runs with explicit numbered blocks, so the stored number of a member
 * depends on its position and on the members before it.
 */
using UnityEngine;

using Com.Google.Android.Gms.Games.Stats;
using Com.Google.Android.Gms.Common.Api;

namespace ExcelData
{
    #region common

    public enum ConditionPackageType
    {
        /// <summary>
        /// Numbering starts at 1, so an unset ConditionPackageType, which defaults to 0, matches no
        /// member.
        /// </summary>
        Level = 1,                      //레벨
        Dungeon_Clear_Normal = 2,       //던젼 스테이지 클리어(General)
    }

    /// <summary>
    /// 챕터(던전) 타입
    /// </summary>
    public enum ChapterType
    {
        /// <summary>
        /// None is 0 and the rest follow implicitly, ending with TutorialDungeon at 10, so
        /// inserting a member renumbers every later one.
        /// </summary>
        None,
        StoryDungeon,
        EliteDungeon,
        PartyDungeon,
        WeekDungeon,
        GobinDungeon,
        TestDungeon,
        TimeAndSpaceDungeon,
        PlunderDungeon,
        PVPDungeon,
        TutorialDungeon,
    }

    /// <summary>
    /// 용병 클래스 타입(Data Field)
    /// </summary>
    public enum ClassType
    {
        /// <summary>
        /// ALL is 0, and GLADIATOR through RANGER take 1 to 9 implicitly.
        /// </summary>
        ALL,
        GLADIATOR,
        BERSERKER,
        SAMURAI,
        SHAMAN,
        DUAL,
        HAMMER,
        GUNMASTER,
        MONK,
        RANGER,

        /// <summary>
        /// Values 10 to 29 are left unassigned. From here most members carry explicit numbers, and
        /// the next block starts at 101.
        /// </summary>
        DEMON_DARK = 30,
        WOLF_SWORD = 101,
        WOLF_CLAW = 102,
        RHINO = 103,
        HYENA = 104,
        ATHRON = 105,
        SWORD_MAN = 106,
        SPEAR_MAN = 107,
        SPEAR_WOMAN = 108,
        SKELETON = 109,
        UNDINE = 110,
		UNDINEBOSS = 111,
		MONKEY = 112,
		MONKEY_BOSS = 113,
		MONKEYMAGICBOSS = 114,
		GNOME = 115,
		CROCODILE = 116,
		LION = 117,
		MOKUJIN = 118,
		ORC = 119,
		ORC_GOLD = 120,
		ORC_GOLD_ESCAPE = 121,
		FERNA = 122,
		FERNA_BOSS = 123,
		GOLEM = 124,
		GOLEM_BOSS = 125,
		PWARRIOR = 126,
		WIZARDF = 127,
		MIST = 128,
		THIEF_WOMAN = 129,
		THIEF_BIGMAN = 130,
		MAGNA = 131,
		GOLEM_ROCK = 132,
		THIEF_ARCHER = 133,
		THIEF_ARCHERBOSS = 134,
		PWARRIOR_BOSS = 135,
		DREAMOS = 136,
		TARANTULA = 137,
		TARANTULA_BOSS = 138,
		BEE = 139,
		RARAMENTE = 140,
		OGRE = 141,
		OGREAX = 142,
		ORCAR = 143,
		MONKEYCATAPULT = 144,
		MONKEYMAGIC = 145,
		MONKEYWEAPON = 146,
		GNOLL = 147,
		TRBIRD = 148,
		DEATHSPIRIT = 149,
		LUBIKBOSS = 150,
		HYENABOW = 151,
		GLUTONGUARD = 152,
		OCTO_HEAD_B = 153,
		OCTO_LEG = 154,
		OCTO_LEG_BS = 155,
		OCTO_LEG_BL = 156,
		OCTO_LEG_BO = 157,
		CRAPBOSS = 158,
		COCONUTCRAP = 159,
		PROCCUS = 160,
		PROCCUSKING = 161,
		PROCCUSDESTROYER = 162,
		PROCCUSSWD = 163,
		PROCCUSSPEAR = 164,
		PROCCUSMAGIC = 165,
		CRAP = 166,
		MAGICIAN = 167,
		ZOMBIE = 168,
		KARKAS = 169,
		BEARCHIEF = 170,
		BEAR = 171,
		PIYOREU = 172,
		IMP = 173,
		ARCHERWOMAN = 174,
		BUFFALO = 175,
		BUFFALOBOSS = 176,
		KELLPEACE = 177,
		ASSISTDUEL = 178,
		GUARDSWORD = 179,
		MOUNTBR = 180,
		CORPSRIFLEBOSS = 181,
		RIDESEMEION = 182,
		REAPER = 183,
		RAKE = 184,
		CANNON = 185,
		BLADIMIR = 186,
		GARCID = 187,
		MARX = 188,
		GLUTON = 189,
		BAT = 190,
		BASURADRAGON = 191,
		VOLCANOMIST = 192,
		TIGER_BOSS = 193,
		BAT_BOSS = 194,
		GNOME_ICE = 195,
		GOLEM_ROCK_ICE = 196,
		BEAR_ICE = 197,
		CORPSARCHER_ICE = 198,
		CORPSDUAL_ICE = 199,
		CORPSSHAMAN = 200,
		CORPSSHAMAN_ICE = 201,
		ATHRON_ICE = 202,
		GOLEM_ICE = 203,
		GOLEM_FIRE = 204,
		ORC_BOSS = 205,
		SKELETON_BOSS = 206,
		DREAMOS_BOSS = 207,
		BEE_BOSS = 208,
		OGRE_BOSS = 209,
		HYENABOW_BOSS = 210,
		PROCCUSMAGIC_BOSS = 211,
		ZOMBIE_BOSS = 212,
		ARCHERWOMAN_BOSS = 213,
		HYENA_BOSS = 214,
		ORCAR_BOSS = 215,
		MONKEYCATAPULT_BOSS = 216,
		MONKEYWEAPON_BOSS = 217,
		PROCCUSSWD_BOSS = 218,
		PROCCUSSPEAR_BOSS = 219,

		/// <summary>
		/// AERIAL through THIEF_ARCHER_L3 hold 221 to 226, strictly between CINEMA_START and
		/// CINEMA_END.
		/// </summary>
		CINEMA_START = 220,
		AERIAL = 221,
        NOBLE = 222,
        CVMAN = 223,
		FISHERMAN = 224,
		SAILORMAN = 225,
        THIEF_ARCHER_L3 = 226,
        CINEMA_END = 227,

        /// <summary>
        /// CAPTAIN continues at 228, one past CINEMA_END.
        /// </summary>
        CAPTAIN = 228,
        POSTMAN = 229,
        QUESTER = 230,
        STOREGIRL = 231,
        BLACKSMITH = 232,

        PVPMAN = 233,

        //2차 추가분
		SHAMAN_TOTEM = 234,
		CORPSMAN = 235,
		CORPSMAGIC_BOSS = 236,
		CORPSARCHER = 237,
		CORPSDUAL = 238,
		CORPSMAGIC = 239,
		CORPSSPEAR = 240,
        CORPSSTICK = 241,
        ARMYHAMMER = 242,
        ARMYMACE = 243,
        SWD_MAN = 244,
		SWD_WOMAN = 245,
		MOUNTBRBOSS = 246,
		CORPSSPEAR_BOSS = 247,

        //3차 추가분
        FERLARVA,
        /// <summary>
        /// FERLARVA above has no explicit value, so it becomes 248, one past CORPSSPEAR_BOSS = 247.
        /// MONK_DOUBLE, OBJECT and FERWORMPOISON then take 249, 250 and 251.
        /// </summary>
        MONK_DOUBLE,
        OBJECT,
        FERWORMPOISON,

		//Grand Attack 대상 리스트
		ALL_MONSTER = 1001,
		/// <summary>
		/// ALL_MONSTER = 1001 and ALL_BOSS = 1002 sit well above 251, the highest value of any
		/// other member.
		/// </summary>
		ALL_BOSS = 1002,


	}

    #endregion
}
