/// <summary>
/// Mail route codes counted implicitly from NONE 0 to PACKAGE 24, so an insertion shifts every
/// later value.
/// </summary>
public enum eMAIL_ROUTE_TYPE
{
	NONE,
	BUY_SHOP,
	ACHIEVEMENT,
	BUY_AUCTION,
	CMS,
	LOGIN_PRESENT,
	EVENT,
	QUEST,
	MISSION,
	CHALLENGE,
	EVENTSTAMP,
	STAMP,
	FRIEND,
	CARD_ALBUM,
	CHAPTER_FIRST_CLEAR,
	PVP_RANK,
	EMBLEM_GUILD_RANK,
	GUILD_STAMP,
	PREMIUM,
	TUTORIAL,
	DISASSEMBLE,
    CRAFT,
	CARD_GACHA,
	ITEM_GACHA,
	PACKAGE
}
