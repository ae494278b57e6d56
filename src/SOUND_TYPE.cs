/// <summary>
/// Lists sound identifiers, where each member's integer value is its sound id. Unassigned members
/// count up from the one before: DESTROY_PARTS is 1 and COUNTER reaches 19, so 20 and 21 are unused
/// before GACHA at 22. The UI block starts at 20000, so UI_CLICK1 is 20003. UI_REINFORCE_POPUP is
/// set to 201, and UI_REINFORCE_EQUIP restarts the block at 20038. UI_Key's explicit 20058 matches
/// what counting would give anyway. PVP sounds start at 30000 and background effects at 40000.
/// Inserting a member shifts the values of every implicit member after it.
/// </summary>
public enum SOUND_TYPE
{
	DESTROY_PARTS = 1,
	DUNGEON_CLEAR,
	DUNGEON_FAIL,
	GUARD,
	DROP_COIN,
	SOUL_STONE,
	SOUL_STONE_GET,
	OPEN_HELLGATE,
	ING_HELLGATE,
	SHOUT_HELLGATE,
	ENTER_HELLGATE,
	CLOSE_HELLGATE,
	TAG,
	SUMMON,
	ITEM_PICK,
	IMMUNE,
	ITEM_DROP,
	WARP,
	COUNTER,
	GACHA = 22,
	HEROSUMMON = 23,
	DeBuff_StatDown = 117,
	Buff_StatUp = 123,
	BGM_CharacterSelect = 10041,
	UI_IMBUE_SUCCESS = 20000,
	DUNGEON_UI_BOSS,
	UI_GOLD_EXCHANGE,
	UI_CLICK1,
	UI_CLICK2,
	UI_CLICK3,
	UI_CLICK4,
	UI_HERO_LEVELUP,
	DUNGEON_UI_RESULT_BGM,
	UI_OPEN_CHAT,
	UI_OPEN_DUNGEON,
	UI_OPEN_FRIEND,
	UI_OPEN_HERO,
	UI_OPEN_MAIL,
	UI_OPEN_OPTION,
	UI_OPEN_QUEST,
	UI_OPEN_SHOP,
	UI_OPEN_INVEN,
	UI_OPEN_REPRESENT,
	UI_INVEN_TAB,
	UI_INVEN_ITEM_POPUP,
	UI_INVEN_SKILL_POPUP,
	UI_INVEN_HERO_CLICK,
	UI_INVEN_ITEM_EQUIP,
	UI_INVEN_ITEM_RELEASE,
	UI_INVEN_SKILL_CLICK,
	UI_INVEN_SKILL_EQUIP_POPUP,
	UI_INVEN_SKILL_POINT,
	UI_INVEN_SKILL_EQUIP,
	UI_INVEN_DETAIL_INFO_POPUP,
	UI_HEROINFO_POPUP,
	UI_DUNGEONINFO_POPUP,
	UI_DUNGEONINFO_ENTER,
	UI_INGAME_AUTOPLAY,
	UI_INVEN_HERO_UPGRADE,
	UI_ITEM_SELL,
	UI_ITEM_ASSEMBLE,
	UI_REINFORCE_POPUP = 201,
	UI_REINFORCE_EQUIP = 20038,
	UI_REINFORCE_SUCCESS,
	UI_GOLDUSE,
	UI_LOBBY_ENTER,
	UI_MAIL_GET,
	UI_SP_CHARGE,
	UI_BERSERK_ACTIVE,
	UI_DUNGEON_GRADE,
	UI_DUNGEON_ICON_CLICK,
	UI_TOWER_BOX_CLICK,
	UI_FORGE_SPINNING,
	UI_FORGE_MIXING,
	UI_BTN_SKILL_ACTIVE,
	UI_BTN_BERSERK_ACTIVE,
	UI_BTN_TAG_ACTIVE,
	UI_LOGIN_START,
	UI_LOGIN_IMPACT,
	UI_USER_LEVELUP,
	UI_HERO_SKILLUP,
	UI_KEY_CHARGE,
	UI_Key = 20058,
	UI_ITEM_POTIONDRINK,
	UI_ICON_CHALLENGE,
	UI_ICON_PVP,
	UI_POPUP_ALRET,
	UI_ITON_ATTENDANCE,
	UI_RUNE_INSTALL,
	UI_RUNE_DESTROY,
	UI_RUNE_UNINSTALL,
	UI_RUNE_INFO,
	UI_X_BUTTON,
	UI_GACHA,
	PVP_FIGHT = 30000,
	PVP_TIMEOVER,
	PVP_KO,
	PVP_RINGOUT,
	PVP_WIN,
	PVP_LOSE,
	BG_EFFECT_TOWER_CHAIN = 40000,
	BG_EFFECT_TOWER_GROUND = 40001,
	BG_EFFECT_KRAKEN_BREAK = 40002
}
