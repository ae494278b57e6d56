/*
 * Defines the quest data types: a QUEST_STATUS-keyed map of frame entries, per-quest and per-group
 * table rows, and a QuestGroup/QuestTableInfor pair for grouping quest entries. The [Serializable]
 * row classes expose public fields through read-only properties and have empty constructors, so
 * their arrays stay null until Reset builds them at fixed sizes: 10 content strings, 90 quest IDs.
 * Callers should run Reset or fill the arrays before calling GetContentsCount or indexing Contents
 * or QuestID.
 */
using System;											// Serializable
using System.Collections.Generic;						// List / Dictionary
using UnityEngine;										// Debug

public class QuestFrameTable
{
	#region FrameType

	/// <summary>
	/// Each status maps to its own list of frame entries. The dictionary starts empty, so an
	/// indexer read of a status that was never added throws KeyNotFoundException unless it is first
	/// checked with TryGetValue or ContainsKey.
	/// </summary>
	public Dictionary<QUEST_STATUS, List<Infor>> FrameActionList = new Dictionary<QUEST_STATUS, List<Infor>>();

	public class Infor
	{
		public int QuestTableNumber;
		public int OrderNumber;
		public QUEST_FRAME_TYPE FrameType;
		/// <summary>
		/// Each entry gets its own empty list, so extra data can be added without a null check.
		/// </summary>
		public List<string> ExtraDataList = new List<string>();
	}
	#endregion
}

[System.Serializable]
public class ResQuest
{
	public const int	MAX_CONTENTS = 10;
	public int			nIndex;
	public int			nGroupIndex;
	public string		strTitleID;
	public string		strContentsID;
	public int			nUserExp;
	public int			nReward;
	public int			nShortCut;
	public string[]		strContents;

	public ResQuest()
    {
	}

    public int Index    { get { return nIndex; }    }
    public int GroupIndex { get { return nGroupIndex; }     }
    public string TitleID { get { return strTitleID; }    }
    public string ContentsID { get { return strContentsID; }    }
    public int UserExp { get { return nUserExp; }    }

	public int Reward { get { return nReward; } }
    public int ShortCut { get { return nShortCut; } }

	public string[] Contents
    {
        get { return strContents; }
    }
    /// <summary>
    /// Counts filled content slots by returning the index of the first slot that holds "0" or is
    /// empty. For {"a","b","0",...} that is 2. If all ten slots are filled, the loop finishes and 0
    /// is returned. strContents must have at least MAX_CONTENTS entries, which Reset provides.
    /// </summary>
    public int GetContentsCount()
    {
		for ( int i = 0; i < MAX_CONTENTS; ++i )
		{
			if ( strContents[i].Equals("0") || string.IsNullOrEmpty(strContents[i]) )
				return i;
		}

        return 0;
	}

	public void Reset()
	{
		nIndex			= 0;
		nGroupIndex		= 0;
		strTitleID		= string.Empty;
		strContentsID	= string.Empty;
		nUserExp		= 0;
		nReward			= 0;
        nShortCut       = 0;

		// Reset allocates ten empty strings, so GetContentsCount on a freshly reset row returns 0.
		strContents		= new string[MAX_CONTENTS];

		for ( int i = 0; i < MAX_CONTENTS; ++i )
			strContents[i] = string.Empty;
	}
}

public class QuestGroup
{
	public int nID;
	public List<QuestTableInfor> listQuestInfo = new List<QuestTableInfor>();
}

public class QuestTableInfor
{
	public QuestGroup m_ownGroup;
	public int TableNumber;
	public int GroupID;
	public int RewardExp;
	public int RewardPackageNumber;
	public QUEST_TYPE QuestType = QUEST_TYPE.NONE;
    public int ShortCutType = 0;

}

[System.Serializable]
public class ResQuestGroup
{
    public int nIndex;
    public QUEST_TYPE eType;
    public byte bStartLevel;
    public QUEST_CONDITION eCondition;
    public QUEST_DUNGEON_TYPE eDungeonType;
    public int[] nQuestID;

    private int MAX_QUEST = 90;

    public ResQuestGroup()
    {
    }

    public int       Index                  { get { return nIndex; } }
    public QUEST_TYPE Type                  { get { return eType; } }
    public byte        StartLevel           { get { return bStartLevel; } }
    public QUEST_CONDITION Condition        { get { return eCondition; } }
    public QUEST_DUNGEON_TYPE DungeonType   { get { return eDungeonType; } }
    public int[] QuestID                    { get { return nQuestID; } }

    public void Reset()
    {
        nIndex                  = 0;
        eType                   = QUEST_TYPE.NONE;
        bStartLevel             = 0;
        eCondition              = QUEST_CONDITION.NONE;
        eDungeonType            = QUEST_DUNGEON_TYPE.NONE;

        // Builds a new array of MAX_QUEST (90) zero slots instead of clearing the old one in
        // place, so references taken before Reset still see the earlier values.
        nQuestID                = new int[MAX_QUEST];

        for ( int i = 0; i < MAX_QUEST; ++i )
            nQuestID[i] = 0;
		
    }

}
