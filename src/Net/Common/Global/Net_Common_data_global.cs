/*
 * Holds byte-backed result code enums for many request kinds, plus a buffer size pair and a class
 * bit set. Every result enum puts RESULT_SUCCESS at 0, and most put RESULT_ERROR at 1, but not
 * all, so a raw code has meaning only together with its enum. The state enums DEF_PVP_RESULT and
 * DEF_QUEST_STATE use the same byte type.
 */
namespace Net.Common.Global
{
	/// <summary>
	/// Sizes are backed by uint; LARGE_SIZE (4096) is 16 times SMALL_SIZE (256), and arithmetic
	/// needs a cast to uint first.
	/// </summary>
	public enum BUFFER_BLOCK_DEF : uint
	{
		SMALL_SIZE = 256,
		LARGE_SIZE = 4096
	}

	/// <summary>
	/// Each member is a single bit from 0x01 to 0x80, so several classes fit in one short through
	/// OR, e.g. GLADIATOR | HAMMER = 0x05, and are tested with AND; combined values have no member
	/// name.
	/// </summary>
	public enum CLASS_INFO : short
	{
		NONE			= 0x00,
		GLADIATOR 	= 0x01,
		DUAL 			= 0x02,
		HAMMER 		= 0x04,
		SAMURAI 		= 0x08,
		AMAZON 		= 0x10,
		GUNMASTER 	= 0x20,
		BERSERKER 	= 0x40,
		MONK		= 0x80
	}
	
	public enum DEF_CHAR : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_NOSTONE = 2,
		RESULT_NOGOLD = 3,
		RESULT_MAXGRADE = 4,
		RESULT_CHAREXIST = 5
	}

	// IP_ID Admin Code
	public enum DEF_ADMIN : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_IPID_ERROR = 2
	}


	public enum DEF_CREATE_ACC : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_DUP = 2
	}


	// Game data Code
	public enum DEF_GAME : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_LIMITCONTINUE = 2,
		RESULT_NOCASH = 3,
		RESULT_LIMITREFRESH = 4,
		RESULT_NOZEROPLAYCOUNT = 5
	}


	public enum DEF_GOLD : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_CANTCHARGE = 2,
		RESULT_NOCASH = 3
	}

	// Inventory Code
	public enum DEF_INVENTORY : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_MAXINVEN = 2,
		RESULT_NOCASH = 3
	}


	// Item buy Code
	public enum DEF_ITEM_BUY : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_LOWLEVEL = 2,
		RESULT_LOWCASH = 3,
		RESULT_NOCOUNT = 4
	}
	
	// Item enchant Code
	public enum DEF_ITEM_ENCHANT : byte{
		RESULT_SUCCESS = 0,
		RESULT_NOGOLD = 1,
		RESULT_NODEST = 2,
		RESULT_NORES = 3,
		RESULT_CANTENCHANT = 4
	}


	// Item sell Code
	public enum DEF_ITEM_SELL : byte{
		RESULT_SUCCESS = 0,
		RESULT_NOITEM = 1,
		RESULT_ITEMCOUNTERR = 2,
		RESULT_ERROR = 3
	}
	
	
	// Item socket Code
	public enum DEF_ITEM_SOCKET : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_NOITEM = 2,
		RESULT_CANTOPEN = 3,
		RESULT_NOCASH = 4,
		RESULT_NOSOCKET = 5,
		RESULT_NORUNEITEM = 6,
		RESULT_NOINVENSPACE = 7,
		RESULT_NOGOLD = 8
	}
	
	
	// Item upgrade Code
	public enum DEF_ITEM_UPGRADE : byte{
		RESULT_SUCCESS = 0,
		RESULT_NORES1 = 1,
		RESULT_NORES2 = 2,
		RESULT_NORES3 = 3,
		RESULT_NORES4 = 4,
		RESULT_NORES5 = 5,
		RESULT_NOGOLD = 6,
		RESULT_NONEXTITEM = 7,
		RESULT_ERROR = 8
	}


	// Lottery Code
	public enum DEF_LOTTERY : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_NORMALOVER = 2,
		RESULT_ADVOVER = 3,
		RESULT_NORMALNOGOLD1 = 4,
		RESULT_NORMALNOGOLD2 = 5,
		RESULT_ADVNOGOLD1 = 6,
		RESULT_ADVNOGOLD2 = 7
	}
	
	
	// Plunder Code
	public enum DEF_PLUNDER : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_ERROR1 = 2,
		RESULT_NOATTCOUNT = 3,
		RESULT_NODEST = 4,
		RESULT_NODESTWORK = 5,
		RESULT_CANTATT = 6,
		RESULT_WINBATTLE1 = 7,
		RESULT_WINBATTLE2 = 8,
		RESULT_SEARCHERROR = 9,
		RESULT_LIMITTIME = 10,
		RESULT_TIMEINITCASHERROR = 11,
		RESULT_NOCASH = 12
	}
	
	
	// Pvp Code
	public enum DEF_PVP : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_NOCASH = 2,
		RESULT_CANTREFRESH = 3,
		RESULT_NORECORD = 4,
		RESULT_NOTCOMPLETE = 5,
		RESULT_GETREWARD = 6,
		RESULT_NOPLAYCOUNT = 7,
		RESULT_NOTIME = 8,
		RESULT_COSTERROR = 9
	}
	
	
	// Battle result Code
	public enum DEF_PVP_RESULT : byte{
		DRAW = 0,
		WIN = 1,
		LOSE = 2
	}
	
	
	// Quest Code
	public enum DEF_QUEST : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_QPID_ERR = 2,
		RESULT_COMPLETE = 3,
		RESULT_NOQUEST = 4,
		RESULT_NOTCOMPLETE = 5,
		RESULT_GETREWARDED = 6
	}
	
	
	// Quest DB State Code
	public enum DEF_QUEST_STATE : byte{
		NONE = 0,
		ING = 1,
		COMPLETE = 2,
		GETREWARD = 3
	}

	// Shop Code
	public enum DEF_SHOP : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_NOCASH = 2,
		RESULT_CANTREFRESH = 3,
		RESULT_NOCOIN = 4,
		RESULT_SOLDOUT = 5,
	}

	/// <summary>
	/// RESULT_CANTLEVELUP is set to 99, which leaves 2 to 98 unnamed.
	/// </summary>
	public enum DEF_EXP : byte{
		RESULT_SUCCESS = 0,
		RESULT_ERROR = 1,
		RESULT_CANTLEVELUP = 99,
	}	
}
