/*
 * Shared enums for coin kinds, character types and action phases, one struct holding a character
 * type, and fixed map IDs.
 */
#region definition

public enum COIN_TYPE
{
	NONE = 0,
	CASH = 1,
	GOLD = 2,
	PVPCOIN = 3,
	RAIDCOIN = 4,
	GUILDCOIN = 5,
	BUFFSTAR = 6,
	TOWERCOIN = 7,
	STAMINA = 8,
	MAX,
}

/// <summary>
/// Holds only a character type value.
/// </summary>
public struct CHARACTER_COMMON
{
	public CHAR_TYPE	eCharType;
}

public enum CHAR_ACTION_PHASE
{
	READY = 0, 
	ACTING ,
	END,
	MAX
}

public enum CHAR_ACTION_TYPE
{
	IDLE = 0,
	DEAD = 1,
	SPAWN = 2,
	EVADE = 3,
	MAX = 4,
}

/// <summary>
/// SUHO to REI are zero to eight, so MAX is 9, the count of characters.
/// </summary>
public enum CHAR_TYPE	// 9
{
	SUHO = 0,   
	CHANYEOL   ,
	KAI     ,
	DO		,
	BAEKHYUN   ,
	SEHUN     ,
	XIUMIN    ,
	CHEN      ,
	REI       ,
	MAX       
}

#endregion

/// <summary>
/// Map IDs are set by hand, not ascending; TOWER_ID is 3001 while TOWER is 4000.
/// </summary>
public enum CONST_MAP_ID 
{
	
	FORGE = 5000,
	
	
	PVP = 1000,
	
	TOWER = 4000,
	
	TOWER_ID = 3001,
	
	EVENT_TOWN = 501,  
	
	GOBLIN = 100,
}
