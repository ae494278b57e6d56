using UnityEngine;
using System;


//ItemToolTipShorcut
//버튼 상태, 버튼 경우가 이종속화임.
public enum ItemToolTipShorcut_Kinds
{
	/// <summary>
	/// Every enum here without explicit values is numbered by position. Inserting or reordering a
	/// member shifts every later value, which changes anything stored or compared as a number.
	/// </summary>
	Heroine,
	Shop,
	SevenKarma,
	Doll,
	Alchemy
}
//ItemTooltip
public enum ItemTooltip_FromPlace
{
	None,
	Inventory,
	Reinforce,
	Max
}

//PathCameraManager
public enum LAYER
{
    /// <summary>
    /// Default, TransparentFX, Ignore_Raycast, Water and UI sit at 0, 1, 2, 4 and 5, the indices of
    /// Unity's built-in layers. Keep the order so each member still names the same Unity layer. MAX
    /// is 19, and every member must stay below 32 for a Unity layer mask.
    /// </summary>
    Default = 0,
    TransparentFX,
    Ignore_Raycast,
    ADD_01,
    Water,
    UI,
    ADD_02,
    ADD_03,
    GUI_LAYER,
    PathCameraUI,
    PC,
    ENEMY,
    NPC,
    WORLD,
    TRIGGER,
    BULLET,
    EVADE,
    CAMERA, //파워 체크용 카메라 혹은 바닥.
    WISP,
    MAX,
}

public enum LAYER_TYPE
{
    /// <summary>
    /// This is positional in the same way. WATER stays at 4 and UI at 5, matching Unity's built-in
    /// layer slots.
    /// </summary>
    DEFAULT = 0,
    TRANSPARENTFX,
    IGNORERAYCAST,
    NONE1,
    WATER,			// UI 이미지
    UI,				//UI 카메라 있음.
    NONE2,
    NONE3,
    BLOCK,
    GAMERECT,		// 게임 영역.
    EFFECT,	 		// 일반 effect 들. 맵 라인보다 우선해야함.
    MAX,
}

public enum LINK_UI_TYPE
{
    NONE = 0,
    HEROINE,
    DUNGEON,
    SHOP,
    POST,
    QUEST,
    REINFORCE,
    PVP,
}

public enum LOBBY_TYPE
{
	/// <summary>
	/// LOBBY2, LOBBY3 and MAX follow on as 10001, 10002 and 10003. MAX is one past the last lobby,
	/// not a count.
	/// </summary>
	NONE = 0,
	LOBBY1 = 10000,
	LOBBY2,
	LOBBY3,
	MAX,
}

public enum LanguageKindof
{
	/// <summary>
	/// Lan_Max is 11. It is one past the last language and also the count of members, Lan_Non
	/// included.
	/// </summary>
	Lan_Non = 0,
	Lan_english,
	Lan_korea,
	Lan_Japan,
	Lan_Spain,
	Lan_Russia,
	Lan_Portugal,
	Lan_Gemany,
	Lan_France,
	Lan_China,
	Lan_Thailand,
	Lan_Max,
}

public enum MATERIAL_TYPE
{
    NONE,
    DEFAULT = NONE,
    SHADOW,
    SHIELD,
    BERSERK,
    GHOST,

    UV_ANIMTION,
}

public enum MESSAGE_BOX_TYPE
{
    /// <summary>
    /// NONE is 0, so a default or unset field reads as no message box. Add new kinds just before
    /// MAX so existing values stay fixed.
    /// </summary>
    NONE,
    
    EXPAND_INVENTORY,
    EXPAND_INVENTORY_NOTIFY_STRING,
    ANIHILATION,
    ELITEDUNGEON_INIT,

    BUYCRYSTAL,
    BUYRANDOMBOX,
    GETCARD,
    GETITEM,
    GETITEM_10,

    GOLDSHORTAGES,
    GOOGLELINK,
    HEROSTATDETAIL,
    HEROREINFORCE,
    SKILLREINFORCE,

    BUY_GOLD,						///< 골드구매
    BUY_STAMINA,					///< 행동력구매
    ATTENDANCE_DAY_REWARD,			///< 날짜별 보상 선택
    ATTENDANCE_PERFECT_REWARD,		///< 만근보상 선택
    POPUP_CONTENTS,                 ///< 공용팝업(내용)
    INGAME_GIVEUP,		            ///< [ESC] 인게임포기하기 메세지박스
    INGAME_LOCAL,                   ///< 지역이동 메세지박스

    POPUP_SUMMON_HERO_CONFIRM,      ///< 영웅소환 확인 메세지박스
    POPUP_HERO_OPTAIN_PLACE,        ///< 영웅등급확인(획득처)
    POPUP_PVPTOP100,		        ///< 팝업특수(PVP-Top100)
    POPUP_FORGE_INVADE_RECORD,      ///< 공용팝업(열람-침략기록)
    POPUP_FORGE_LIST,		        ///< 공용팝업(열람-술래열람)
    POPUP_FORGE_STATUS,		        ///< 공용팝업(열람-영웅정보)
    POPUP_FORGE_START,		        ///< 공용팝업(확인-대련 시작)

    POPUP_RUNE_EQUIP,		        ///< 장착 선택
    POPUP_RUNE_RELEASE,		        ///< 장착 해제 선택
    POPUP_RUNE_REMOVE,		        ///< 파괴 선택
    POPUP_RUNE_OPEN_SLOT,	        ///< 슬롯 오픈 선택

    PVP_GIVEUP,		            ///< PVPI인게임포기하기 메세지박스

    POPUP_LINK,		            ///< 연계퀘스트 선택

    BUY_SKILLPOINT,		        ///< 스킬포인트 구매
    POPUP_TOWERTOP30,
    BUY_ELITEDUNGEON,			///< 엘리트던전 구매
    BUY_REVIVE,					///< 부활 구매

    POPUP_SELLITEM,             ///< 아이템 판매.
    POPUP_SELLITEM_ALL,
    POPUP_SELLITEM_COUNT,
    POPUP_SELLITEM_CONFIRM,

    POPUP_CHANGEDLANGUAGE,
    POPUP_QUESTCOMPLETE,		///< 퀘스트완료
    POPUP_PVPREWARD,		    ///< PVP 경쟁상대토너먼트 이전 토너먼트 보상결과창
    POPUP_GAMEEXIT,		        ///<게임종료
    POPUP_BUYCOUNTERRORWINDOW,	///< 구매횟수에러창

    POPUP_BUYCASHERRORWINDOW,	///< 캐쉬구매에러창
    POPUP_TOWER_REWARD,
    POPUP_CHAPTERENTERDIRECT,   ///<챕터바로진입


    POPUP_PVPLEAGUEINFORPAGE,		///< PVP리그안내
    POPUP_FORGE_INVADE,		        ///< 침략 재시도 취소
    POPUP_PLUNDERREFRESH,		    ///수탈새로고침
    POPUP_PLUNDERTICKET,		    ///수탈티켓구매
    POPUP_PVPREFRESH,		        ///<PVP새로고침
    POPUP_PVPTICKET, 		        ///<PVP도전권구매
    POPUP_PVPOPPREFRESH, 		    ///<상대방새로고침

	MAX,
}

public enum MESSAGE_ID
{
    /// <summary>
    /// Values are explicit, so members can be reordered freely, but each must keep its number.
    /// Different IDs here can carry the same text.
    /// </summary>
    NotYet_56 = 56,     ///< 준비중입니다.
    NotYet_92 = 92,     ///< 준비중입니다. (Common)
    NotYet_93 = 93,     ///< 준비중입니다.
    NotYet_114 = 114,     ///< 준비중입니다.

    GradeUpgrade = 130,     ///<등급승급
    BuyPrice = 147,     ///< 구입가
    ShortageSoulStone = 148,     ///< 소울석이 부족합니다.
    Move = 151,     ///< 영웅관리
    Close = 152,     ///< 닫기
    AttackSpeedIncrement = 155,     ///< 공격 속도 증가
    SkillCoolTimeDown = 167,			///<스킬쿨타임감소

    NowChar_OverEXP = 188,			    ///< 현재 캐릭터 경험치
    AccountLevel_Buy = 189,			    ///< 계정 레벨 구매
    AttendanceCheck_AddReward = 224,	///< 출석보상 (보충)
    SevenKarma = 226,           ///< 7Karma
    Forge = 227,		        ///<침략
    Production = 229, 		    ///<연출

    ReinforceMaterial_Max5 = 238,	///< 강화 재료는 최대 5개
    ShortageGold = 239,	            ///< 골드가 부족합니다.
    OpenSlot = 264,	 	            ///<슬롯오픈
    ShortageInventory = 280,            ///< 인벤토리가 부족합니다.
    DetailInfo = 283,	    ///<상세정보

    AttendanceCheck_Reward = 284,			///< 출석보상

    VIP_InfoWindow = 304,			///<VIP정보창
    Edit_Introduce = 308,			///<수정안내
    SoundSetting = 309,	        	///< 사운드 설정
    StaminaFull = 312,			    ///< 행동력이 100%입니다.
    CouponCode = 320,			    ///< 쿠폰번호

    CriticalProb = 324,				///<치명타 확률
    CriticalProb_Decreasement = 328,//치명타 확률감소
    CriticalDamage_Decreasement = 329,//치명타 배미지감소
    FireDamage = 336,				///<화상피해
    PoisonDamage = 339,				///<중독피해
    ConfusionDuration_Descreasement = 356,		///<혼란 지속시간감소

    GuildRequest_Cancel = 585,

    Chapter = 587,             //챕터

    WrongVersion = 760,             //클라이언트가 오래되었습니다.
    ThisUsed = 4008,	            ///< 현재 사용 중
    SameTypeItem_ReinforceMaterial = 4009,	///< 출전당시 재료와 같은 종류의
    Ready = 4010,	            ///< 준비
    NowExitQuestion = 4011,	    ///< 현재 진행을 포기하겠습니까? 보상은 지급되지 않습니다.
    GameExitQuestion = 4012,	///< 게임을 종료하시겠습니까?
    ShortageGold_BuyShop = 4013,	///< 소지 금액이 부족하여 구매할 수 없습니다.
    PvPOpponent_Exit = 4014,	///< PvP 진행 중 대전자가 나가 게임을 종료합니다.
    Item_GivetoPost = 4015,	    ///< 아이템을 우편함으로 보내드렸습니다.
    AmazonesOpinion = 4016,	    ///< 아마존의 규율, 영웅 통일성
    MinimumOneChampion_OnTeam = 4017,	///< 영웅 각 1명 이상
	
    ShortageCrystal_BuyShop = 4018,	///< 소지 크리스탈이 부족하여 구매할 수 없습니다
}

public enum MONSTER_TYPE
{
	NONE = 0,
	NORMAL,
	BOSS,
	HERO,
}

public enum MOVE_ANI_TYPE
{
	STAND = 0,
	WALK, 
	BACKSTEP, 
	RUN,
	EVADE,			// 일반,파이어볼
	EVADE_BACK,		// 샷건
	MAX,
}

public enum MOVE_TYPE
{
	NONE = 0,
	RIGHT,
	LEFT,
}

internal enum MatchState
{
	/// <summary>
	/// HasSymbolAndMatch is 3, which equals HasSymbol | HasMatch (1 | 2). Keep new single states at
	/// distinct bits if they are to be combined.
	/// </summary>
	HasSymbol = 1,
	HasMatch = 2,
	HasSymbolAndMatch = 3,
}

public enum MoneyType
{
	NONE = 0,
	DIA,
	CRYSTAL,
	GOLD,
}

public enum NAVI_SRC_TYPE
{
	NONE = 0,
	TRIGGER_BATTLE,
	TRIGGER_GATE,
	TRIGGER_SECTOR,
	MOVE_POINT,
	RESPAWN_POINT,
	MAX
}

public enum NEWEXPDIRECTION_INDEX
{
	/// <summary>
	/// There is no zero member, so default(NEWEXPDIRECTION_INDEX) is 0 and matches no named value.
	/// </summary>
	Account = 1,						///< 계정
	Heroine = 2							///< 영웅
}

public enum NEW_OPTION_TYPE
{
	NONE = 0,
	HP,
	ATK,
	ATK_SP,
	CRITICAL_PER,
	CRITICAL_DAG,
	CRITICAL_DAG_PER,
	DEF,
	CRITICAL_DEC_PER,
	CRITICAL_DAG_DEC_PER,
	COOL_TIME,
	SKILL_CRI_PER,
	SKILL_CRI_DAG,
	SKI_CRI_DAG_PER,
	MOVE_SP,
	ATTIBUTE_ALL,
	FIRE,
	FREEZE,
	ELECT,
	POISON,
	ALL_RESIS,
	FIRE_RESIS,
	FREEZE_RESIS,
	ELECT_RESIS,
	POISON_RESIS,
	ALL_DELL,
	FIRE_DEL,
	FREEZE_DEL,
	FROSTBITE_DEL,
	STUN_DEL,
	SLEEP_DEL,
	POISON_DEL,
	HEMORRHAGE_DEL,
	STONE_DEL,
	SLOW_DEL,
	TERROR_DEL,
	CONFUSE_DEL,
	BLINDNESS_DEL,
	SILENCE_DEL,
}

public enum NORMALCHAPTER_ELITECHAPTER_INDEXGAP
{
	/// <summary>
	/// MAX is 101, one past ChapterID. It is not a count of members.
	/// </summary>
	String_Stage = 10,
	ChapterID = 100,
	MAX,
}

public enum NPC_TALK_TYPE
{
	NONE = 0,
	NORMAL,
	CLOSE,
	CHECK,
}

public enum QC_TARGET_TYPE
{
	NONE = 0,
	ACCOUNT,
	MAX,
}

public enum QUEST_CONDITION
{
	NONE = 0,
	/// <summary>
	/// Members up to BUY_GOLD_COUNT count up implicitly from 1, ending at 37. Add new conditions
	/// just before MAX.
	/// </summary>
	ACCOUNT_LEVEL,		//계정 레벨
	HERO_COLLECTION_COUNT,	//영웅 수집 횟수
	HERO_UPGRADE_COUNT,		//영웅 승급 횟수
	HERO_COLLECTION,		//영웅 수집
	HERO_LEVEL,				//영웅 레벨
	HERO_PIECE_USE_AMOUNT,	//영웅 조각 사용
	HERO_LEVELUP_COUNT,		//영웅 레벨
	ITEM_ENCHANT_COUNT,		//장비 강화 횟수
	ITEM_UPGRADE_COUNT,		//장비 승급 횟수
	EQUIP_ITEM_COLLECTION_COUNT,//장비 도감 수
	EQUIP_ITEM_SELL_COUNT,	//장비 판매 횟수
	OPTION_CHANGE_COUNT,	//옵션 변경 횟수
	POTION_USE_COUNT,		//포션 사용 횟수
	RUNE_EQUIP_COUNT,		//룬 장착 횟수
	RUNE_UNEQUIP_COUNT,		//룬 해제 횟수
	RUNE_DELETE_COUNT,		//룬 파괴 횟수
	PVP_WIN_COUNT,			//PVP 승리 횟수
	PVP_LOSS_COUNT,			//PVP 패배 횟수

	GUILD_JOIN,				//명예 전장 참가
	GUILD_PVP_WIN_COUNT,	//명예 전장 승리
	RAID_CLEAR_COUNT,		//레이드 참가 횟수
	PLUNDER_HAVE_COUNT,	//수탈 도전 횟수
	PLUNDER_SUCCESS_COUNT,	//수탈 승리 횟수
	FRIEND_COUNT,			//우정 포인트
	TOWER_CLEAR_COUNT,		//1-3(탑)달성 횟수
	TREASURE_BOX_OPEN_COUNT,
	DAILY_DUNGEON_CLEAR_COUNT,//시간의 유적 도전 횟수
	GOLD_AMOUNT,			//3-5(골드)
	SKILL_LEVELUP_COUNT,	//스킬 레벨 업 횟수
	MONSTER_KILL,			//몬스터 킬 횟수
	QUEST_CLEAR_COUNT,		//퀘스트 완료 횟수
	ADVENTURE_CLEAR_COUNT,	//초원 완료 횟수
	TOTAL_DAMAGE,			//메크로
	TOTAL_DEFENSE,			//메크로
	STAGE_CLEAR,			//영웅의 탑 최고 층 성공수
	ITEM_GRADE_COLLECTION,	//아이템 등급 수집 개수
	BUY_GOLD_COUNT,			//골드 구매 횟수
	/// <summary>
	/// This =38 equals the value it would get anyway. Inserting a member above would push
	/// BUY_GOLD_COUNT to 38 as well, and C# allows two members to share a value without error. MAX
	/// ends up at 51.
	/// </summary>
	BUY_ACTION_POINT_COUNT=38,	//행동력 구매횟수
	PVP_PLAY_COUNT,			//PVP 도전 횟수
	RAID_PLAY_COUNT,		//레이드 도전 횟수
	TOWER_PLAY_COUNT,		//영웅의 탑 도전 횟수
	DAILY_DUNGEON_PLAY_COUNT,//시간의 유적 도전 횟수
	CRAFT_PLAY_COUNT,		//제작 횟수
	CRYSTAL_AMOUNT,			//크리스탈(3-5)
	CONTACT_REWARD_MORNING,
	CONTACT_REWARD_AFTERNOON,
	CONTACT_REWARD_EVENING,
	CONTACT_REWARD_NIGHT,
	FIXED_CHARGE_ITEM_FIRST,
	FIXED_CHARGE_ITEM_SECOND,

	MAX
};


public enum QUEST_DUNGEON_TYPE
{
	NONE,
	ADVENTURE_NORMAL,				///< 초원 던전 - 노멀 (틀림)
	ADVENTURE_ELITE,		
	ADVENTURE_HELL,
	DAILY_DUNGEON,			///< 시간의 유적
	TOP_DUNGEON,					///< 탑
	FORGE_DUNGEON,
	GOBLIN_DUNGEON,
	SAMPLE_DUNGEON,
	RAID_DUNGEON,					//원본 테이블엔 '레이드', 메모엔 RAID_DUNGEON
	TUTORIAL_DUNGEON,
	TUTORIAL_PROGRESS,					//튜토리얼 진행상황 받는부분.
	/// <summary>
	/// This =12 also matches the implicit value after TUTORIAL_PROGRESS (11). From here DAY_TYPE
	/// through MONTH_TYPE follow QUEST_TYPE's order with an offset of 13. For example, DAY_TYPE is
	/// 13 here and 0 in QUEST_TYPE. MONTH_TYPE is 19 here and 6 there.
	/// </summary>
	ALL			= 12,
	DAY_TYPE,
	MAIN_QUEST,
	RUN_TYPE,
	DUNGEON_TYPE,
	CHAPTER_TYPE,
	WEEK_TYPE,
	MONTH_TYPE,
	GLADIATOR,						//글레아이터 (틀림)
	BERSERKER,						//버서커 (틀림)
	SAMURAI,
	SHAMAN,
	DUAL,
	GUNMASTER,
	HAMMER,
	MONK,
	RANGER,

	MAX

}

public enum QUEST_FRAME_TYPE
{
	NONE = 0,
	FRAME_SHOW_GUIDE_IMAGE,
	FRAME_SHOW_FOCUS,

	MAX
}

public enum QUEST_STATUS
{
	NONE,
	START,
	END,

	MAX
}

public enum QUEST_TYPE
{
	/// <summary>
	/// NONE is -1 so that DAY_TYPE starts at 0. MAX is then 7, the number of real quest types.
	/// </summary>
	NONE = -1,		//대체
	DAY_TYPE = 0,
	MAIN_QUEST,
	RUN_TYPE,
	DUNGEON_TYPE,
	CHAPTER_TYPE,
	WEEK_TYPE,
	MONTH_TYPE,
	MAX,
}
public enum RANKING_LIST_TYPE
{
	NONE = 0,
	RANKING,
	RANKINGPERCENT
}
public enum RANKING_REAGUE_TYPE
{
	NONE = 0,			//0
	MAJORLEAGUE,			//1하급
	MASTERLEAGUE,			//2중급
	CHALLENGELEAGUE,		//3상급
	BEGINNERLEAGUE,			//4비기너
	OPENLEAGUE,			//5최초
}
public enum RENDERING_TYPE
{
	MAIN_RENDERING = 0,
	EFFECT_RENDERING,
	MAX
}
public enum REWARD_TYPE
{
	NONE = 0,
    PVP,
    TOWER,
    GUILD,
    GUILD_RAID,
    FIRSTREWARD,

}
public enum RISK_POINT {
    /// <summary>
    /// These are explicit weights, not positions. One boss is worth 10 normal monsters.
    /// </summary>
    NONE    = 0,
    NORMAL_MONSTER = 1,
    BOSS_MONSTER = 10,
    HERO_MONSTER = 15,
}

public enum ReactionType
{
    None = 0,
    DamageA = 1,
    DamageB = 2,
    Defeat = 3,
    KnockBack = 4,
    Push = 5,
    Launch = 6,
    KnockUp = 7,
    Throw = 8,
}

public delegate void ResultDelegate(bool bResult);


public enum SCENE_MODE
{
    NONE = 0,
    BOSS,		// 보스 연출
    SKILL,		// 스킬 발동
}

public enum SCENE_TYPE
{
    NONE = 0,
    READY,						// 게임준비	(Loading 씬에서 사용)
    UI_TALK,					// UI 대화
    BUBBLE_TALK,				// 말풍선 대화
    HELL_GATE,					// 지옥문, 탑 입구
    MOVIE,						// 무비
    BATTLE,						// 전투
    NEXT_BATTLE_READY,			// 다음 전투 연출
    NEXT_SECTOR_READY,			// 다음 지역 연출
    RESULT,						// 결과 UI 
}

public enum SCORE_KIND
{
    NONE = 0,
    TIME,
    ALIVE,
    HIT,
}

public enum SCORE_TYPE
{
    NONE = 0,
    /// <summary>
    /// CLEAR_TIME1 to CLEAR_TIME5 are 1 to 5, and ALIVE_PARTY1 to ALIVE_PARTY4 continue as 6 to 9.
    /// </summary>
    CLEAR_TIME1 = 1,
    CLEAR_TIME2,
    CLEAR_TIME3,
    CLEAR_TIME4,
    CLEAR_TIME5,
    ALIVE_PARTY1,
    ALIVE_PARTY2,
    ALIVE_PARTY3,
    ALIVE_PARTY4,
}

public enum SHADER_TYPE
{
    NONE = -1,
    PC_BASE = 0, 			//PC
    MONSTER_BASE,			//몬스터

    ICE, 					//얼음
    STONE, 					//돌
    DOT_BLOOD,				//출혈 데미지 계산
    DOT_POISON,				//독 데미지 계산
    DOT_FIRE, 				//불에 닿을때 데미지 계산
    DOT_ICE,				//얼음에 닿을때 데미지 계산

    GHOST,
}

public enum SHAKE_STATE
{
    IDLE = 0,
    ACTING,
    END,
    MAX
}

public enum SHAKE_TYPE
{
    NONE = 0,
    CAMERA,
    CHARACTER,
    MAX
}
public enum SHOPTYPE
{
	/// <summary>
	/// Numbering starts at 1 with no zero member, so default(SHOPTYPE) is 0 and matches no named
	/// value.
	/// </summary>
	RANDOM_DRAW_ITEM = 1,
	RANDOM_DRAW_HERO,
	GOLD_PURCHASE,
	JEWELRY_PURCHASE,
	INVENTORY_EXTENDED,
	FRIEND_EXTENDED,
	STAMINA_PURCHASE,
	BATTLE_PURCHASE,
	TIKET_PURCHASE,
	PACKAGE_ITEM,
	REGULAR_ITEM,
}
public enum SHOP_TYPE
{
	NONE = 0,
	THESTORE,		///< 상점(일반)
	PVPSTORE,		///< PVP
	TowerStore,		///< 영웅의 탑
	GUILDSTORE,		///< 명예 전장
	PACKAGESTORE,	///< 패키지
	VIPSTORE,		///< VIP 상점
	MAX
}

public enum PackageBoxType
{
	None,
	Package,
	SelectItem,
}

public enum PutType
{
	/// <summary>
	/// CASH is 0, so an unassigned PutType reads as CASH.
	/// </summary>
	CASH,
	CRYSTAL,
}


public enum SKILL_ACTIVE_TYPE_A   //액티브 스킬
{
    NONE = 0,
    ACTIVE,
    PASSIVE,
    BUFF,
    SUMMON,
    BERSERK,
    TAG,
};
public enum SKILL_ACTIVE_TYPE_B   //액티브 스킬
{
    NONE = 0,
    SINGLE_PASSIVE,     //지속 효과
    TEAM_PASSIVE,    //아군 지속 효과
    ENEMY_PASSIVE,   //적군 지속 효과
    ATTACK,
    SUMMON,			   //소환 스킬
    BERSERK,			   //버서커 스킬
    TAG,				   //변신 스킬
};
public enum SKILL_ACTIVE_TYPE_C   //액티브 스킬
{
    NONE = 0,
    ATTACK,							//즉시발동 스킬 키(물리, 마법 데미지)
    ADD_DAMAGE,				//지속데미지 스킬 키(물리, 마법 데미지)
    STAT_ADD_VAL,			//스탯 증가 수치 타입
    STAT_ADD_RATE,		   //스탯 증가 비율 타입
    STAT_DOWN_VAL,			//스탯 감소 수치 타입
    STAT_DOWN_RATE,		//스탯 감소 비율 타입
    DOT_DAMAGE,				//ADD_DAMAGE타입의 DOT 데미지(출혈,중독,화상,동상에만 해당)
    CROWD_CONTROL,		//기절, 수면, 석화, 공포, 혼돈, 실명, 침묵, 이속감소
    IMMUNE,					//면역
    SUMMON,					//소환
    TOTEM,				    //토템
    HP_LACK_ABILITYUP,				//체력이 일정 수치 이하일 경우 증가하는 옵션
    DEATH_STAT_ADD_PER, 		//사망 조건시 증가하는 스탯 옵션
    KILL_STAT_ADD_PER,			//타겟 처치시 증가하는 스탯 옵션
    RELESE             //버프 해제 옵션(공격으로 해제하는 버프 해제가 아님)



};


public enum SKILL_BOUND_STATE
{										// 시작 위치			캠 각도		인 목표							아웃 목표				배경
    NONE,                               // 0, -15 X 1.5			15 Y		0, -15 X 1.5					-3, +15 X 1.2			후방컷 오발
    IDLE,

    INBOUND_SKILL_START,      //몬스터 전방컷 근거리 샷건
    INBOUND_SKILL,


    INBOUND_SKILL_END,         //몬스터 전방컷 근거리 샷건

    END,
    
	MAX
}

/** 스킬 정보. 2013-08-12 추가 시작 */
public enum SKILL_DEF
{
    /// <summary>
    /// MINIMUM_CNT is -1, below any valid slot index from 0 to MAX_AQUIRE_CNT - 1.
    /// </summary>
    MAX_AQUIRE_CNT = 4,		// 액티브/패시브 스킬 당 최대 슬롯 개수
    MINIMUM_CNT = -1,
}

public enum SKILL_DEF_VALUE
{
    CHAIN_MAX_CNT = 10,		// 체인 스킬 가능한 최대 숫자

}

public enum SKILL_OPTION_TYPE
{
    NONE = 0,
    DAMAGE,							//스킬 데미지 증가 옵션
    BLOW,							//밀리는 스킬 사용 가능 옵션
    METEOR,						//메테오 소환 옵션
    ATTACK_AND_METEOR,			    //공격과 메테오 소환 옵션
    ATTACK,							//공격력 증가 옵션
    DEF,							//방어력 증가 옵션
    HP,								//HP 증가 옵션
    HP_RECOVERY,					//HP 회복 옵션
    DRAIN_HP,						//HP 흡유 옵션
    ATTACK_SPEED,					//공격 속도 증가 옵션
    CRITICAL_RATE,					//치명타 확률 증가 옵션
    CRITICAL_DAMAGE,				//치명타 데미지 증가 옵션
    SKILL_CLITICAL_RATE,			//스킬 치명타 확률 증가 옵션
    SKILL_CRITICAL_DAMAGE,			//스킬 치명타 데미지 증가 옵션
    COOLTIME_RATE,					//스킬 쿨타임 증감 옵션
    MOVE_SPEED_RATE,				//이동 속도 증감 옵션
    STATUS_ERROR_ADD_RATE,			//상태 이상 적용 증감 옵션
    HIDE,							//감추기 스킬 사용 가능 옵션
    ARMOR_DESTROYED,				//갑옷(상의) 파괴 옵션
    ALL,							//속성 적용 옵션
    BLOOD,							//출혈 옵션
    FIRE,							//화상 옵션
    ELECTRIC,						//감전 옵션
    POISON,							//중독 옵션
    FREEZE,							//동상 옵션
    STUN,							//기절 옵션
    SLEEP,							//수면 옵션
    STONE,							//석호 옵션
    FEAR,							//공포 옵션
    CHAOS,							//혼돈 옵션
    BLIND,							//실명 옵션
    SLIENCE,						//침묵 옵션
    SLOW,							//이동 감소 옵션
}

public enum SKILL_RANGE
{
    NORMAL = 0,
    BELOW,
}

public enum SKILL_TYPE_STRING_ID
{
    /// <summary>
    /// These are explicit numbers, kept apart from SKILL_ACTIVE_TYPE_A, where ACTIVE, PASSIVE and
    /// BUFF are 1 to 3.
    /// </summary>
    ACTIVE = 635,
    PASSIVE = 636,
    BUFF = 637,
}

public enum SLEEP_AI_TYPE
{
    NONE = 0,
    MOVE,
    ATK_ESCAPE,
    JUMP,
    JUMP_OUT,
    RUSH,
}

public enum SLOW_TYPE			// 보스 슬로우 연출
{
    /// <summary>
    /// Values fall into three bands. General slows run from 0 to 7, class skills start at 100, and
    /// numbered slows run from 200 to 208. Add to a band without running into the next one.
    /// </summary>
    NONE = 0,
    DESTROY_PARTS,	//플레이어 슬로우 연출
    DEATH,
    COUNTER,
    DMG,

    SHOT,			//샷건
    TAG_DEATH,
    BERSERKER,		//버서커

    DUAL_SKILL01 = 100,
    DUAL_SKILL02,
    DUAL_SKILL03,
    GLA_SKILL01,
    GLA_SKILL02,
    GLA_SKILL03,
    HAMMER_SKILL01,
    HAMMER_SKILL02,
    SHAMAN_SKILL01,
    SHAMAN_SKILL02,
    SHAMAN_SKILL03,
    GUNNER_SKILL01,

    SLOW_01 = 200,
    SLOW_02,
    SLOW_03,
    SLOW_04,
    SLOW_05,
    SLOW_06,
    SLOW_07,
    SLOW_08,
    SLOW_09
}

public enum SOUND_KIND
{
    NONE = 0,  // Manager Class Sound Play 시 필요
    EFFECT,    // Effect 사운드
    BG,        // BGM
    RUN,       // 배경 effect
}

public enum PATHCAM_TYPE
{
    /// <summary>
    /// COUNTER to FORGE_START run from 1 to 7. DAILY_OPEN jumps to 7000, and the MAGNA scenes run
    /// from 90000 to 90007.
    /// </summary>
    NONE = 0,
    COUNTER,   //연출 카운트
    RESULT_WINDOW, // 결과창 연출
    HELL_GATE_IN,  // 지옥문 진입 연출

	DEATH,				// Casino 사망 연출 Pathcam
	VS_START,			// 대련 시작 전 연출 사운드
	BERSERKER,			// 버서커에서 사용
	FORGE_START,		// 대련 시작 연출

	DAILY_OPEN = 7000,
	
	MAGNA_SCENE1_1 = 90000,
	MAGNA_SCENE1_2,		
	MAGNA_SCENE1_3,		
	MAGNA_SCENE1_4,		
	MAGNA_SCENE2_1,		
	MAGNA_SCENE2_2,		
	MAGNA_SCENE2_3,		
	MAGNA_SCENE2_4,		
}

public enum PVP_MODE {
    NONE = 0,
    TOWER,
}


public enum OBJECT_TYPE
{
    NONE = 0,  // 사용 X.
    SOUND,     // 사운드 Object (Management Class에서 사운드를 재생시키고 나서 Return에 OBJECT_TYPE.SOUND, ParticleObject, false를 해줌)
    UI,        // UI-Object (Return에 OBJECT_TYPE.UI, ParticleObject, false를 해줌)
    UI_INPUT,  // UI 입력처리를 위한 UI Object (Return에 OBJECT_TYPE.UI_INPUT, ParticleObject, false를 해줌)
    OBJECT     // 이펙트 동작후 사라지고 일정시간 후 다시 생성시켜야되는 Object (Return에 OBJECT_TYPE.OBJECT, ParticleObject, true를 해줌)
}

public enum OBJ_STATE
{
	/// <summary>
	/// MAX is 22, one past DEATH_SKILL. Add new states before MAX.
	/// </summary>
	READY = 0, //준비
	STAND, //대기
	MOVE, //이동
	COUNTER, //카운트
	ATTACK, //공격
	SKILL, //스킬공격(액티브, 패시브 스킬)
	GUARD, //가드
	GUARD_DAMAGE, //맞고 가드
	DEATH, //사망
	DAMAGE, //피격
	STATUS_ERROR, //상태이상
	ROLL, //구르기
	CHARGE_ATK, //차지어택
	CHARGE_END, // 차지 어택 끝
	VICTORY,//승리
	IDLE,//유휴상태 (사용 x)
	SCENE, //연출 , 등장
	FALL, //낙사
	HIDE, // 연출용 (스킬 시전 준비, 보스 연출 등) 무적
	BERSERK, 
	TAG,
	DEATH_SKILL,
	MAX
}


public enum OPTION_ADD_PER_TYPE
{
    BLOW = 0,
    STUN,
    FREEZE,
    DOT,
    STONE,
    SILENCE,
    SLOW,
    BLIND,
    CONFUSE
}

public enum OPTION_EFFECT_TYPE
{
	NONE = 0,
	PASSIVE,
	TEAM_PASSIVE,
	ITEM,		//영웅 장착 장비 아이템
	SET_ITEM,	//세트 아이템
	BUFF,		//버프
}

public enum OPTION_TYPE
{
	/// <summary>
	/// All values are implicit, so inserting above RANDOM_OPTION_APPLY_START also moves that marker
	/// and every member after it.
	/// </summary>
	NONE = 0,
	NO_MP_RECOVERY,
	ONLY_DOT_DMG,
	STAT_ADD_PER,
	STAT_ADD_VAL,
	STAT_DOWN_PER,
	STAT_DOWN_VAL,
	DEATH_STAT_ADD_PER,
	KILL_STAT_ADD_PER,
	HP_LACK_ABILITY_UP,
	DRAIN_HP,
	DRAIN_MP,
	ATK_HALF,
	GUARD_REDUCE,
	ADD_HP_RECOVERY,
	BLIND,
	CONFUSE,
	SLOW,
	SILENCE,
	STUN,
	FREEZE,
	STONE,
	DOT_DAMAGE,
	BLOW,
	P_ATK,
	M_ATK,
	S_ATK,
	L_ATK,
	RECOVERY,
	DESTROY_RAND,
	DAMAGE_REFLECT,
	IMMUNE,
	ATK_ADD_EFFECT,
	STATUS_ERROR_ADD_PER,
	BUFF_RELEASE,
	ADD_DAMAGE,
	SUMMON,
	TOTEM,
	METEOR,
	ATK_METEOR,
	RANDOM_PV_PHY_ATK, //상대방 물리 공격력
	RANDOM_PP_PHY_ATK, //자신 물리 공격력
	RANDOM_PV_MAG_ATK, //상대방 마법 공격력
	RANDOM_PP_MAG_ATK, //자신 마법 공격력
	RANDOM_PV_PHY_DEF, //상대방 물리 방어력
	RANDOM_PP_PHY_DEF, //자신 물리 방어력
	RANDOM_PV_MAG_DEF, //상대방 마법 방어력
	RANDOM_PP_MAG_DEF, //자신 마법 방어력
	RANDOM_PV_CRI_RATE,
	RANDOM_PP_CRI_RATE,
	RANDOM_PV_EVA_RATE,
	RANDOM_PP_EVA_RATE,
	RANDOM_PP_PHY_CRI_DMG,
	RANDOM_PP_MAG_CRI_DMG,
	RANDOM_PP_MP_RECOVERY,
	RANDOM_PV_MAX_HP, //상대방 체력
	RANDOM_PV_MAX_MP, //상대방 마나
	RANDOM_PP_MAX_HP, //자신 체력
	RANDOM_PP_MAX_MP, //자신 마나
	RANDOM_OPTION_APPLY_START, //여기서부터 독립 옵션~!!
	RANDOM_PP_SKILL_DMG,
	RANDOM_MP_S_LENGTH_DMG, //근거리 피해감소
	RANDOM_MP_L_LENGTH_DMG, //원거리 피해감소
	RANDOM_PP_S_LENGTH_ATK, //근거리 공격력
	RANDOM_PP_L_LENGTH_ATK, //원거리 공격력
	RANDOM_MP_SKILL_COOL_TIME,
	RANDOM_MP_FREEZE_TIME,
	RANDOM_MP_PETRIFICATION_TIME,
	RANDOM_MP_STUN_TIME,
	RANDOM_MP_SILINCE_TIME,
	RANDOM_MP_POISON_TIME,
	RANDOM_MP_BURN_TIME,
	RANDOM_MP_BLOOD_TIME,
	RANDOM_PP_ABSORP_HP,
	RANDOM_PP_ABSORP_MP,

}


public enum PREFAB_TYPE
{
	NONE = 0,
	TOUCH_BOX,
	PATHCAM,
	SHADOW,
	SHADOW_COLL,
	MAGIC_STICK,
	MAGIC_POT,
	SPINNING_MILL,
	SHADOW_2WAY,
	SHADOW_4WAY,
	SHADOW_FLY,
}

public enum PARTS_TYPE
{
    /// <summary>
    /// COUNT is 15. It counts NONE as well, so it is one more than the number of real parts (1 to
    /// 14).
    /// </summary>
    NONE = 0,		// 파츠 타입
    UNDERWEAR = 1,      // 속옷
    BODY_SKIN,		// 피부(XXX)
    FACE,			// 얼굴
    HAIR,			// 머리
    GLOVE,			// 장갑
    HELMET,			// 모자
    LEG,			// 바지
    BODY,			// 상의(갑옷)
    MAIN_WEAPON,	// 주 무기
    SUB_WEAPON,		// 보조 무기(방패)
    E_SHIELD,			// 필요 없음
    EXTRA1,			//아머(장비)
    EXTRA2,			//어깨(장비)
    COSTUME,			//코스튬
    COUNT,
    MAX = COUNT,
}

public enum PATH
{
    /// <summary>
    /// These values are explicit, so members keep their numbers if reordered.
    /// </summary>
    BOARDLIST = 0,
    SUBLOADER = 1,
    SUBLOADER_DUNGEON = 2,
}
