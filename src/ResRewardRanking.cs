/*
 * Holds one ranking reward row with an index, reward, league and list types, a rank range, a name
 * value, an item index and an icon string, each exposed through a read-only property. Reset
 * returns the enums to NONE, the numbers to zero and the icon to an empty string, and leaves
 * nRankingMin unchanged.
 */
using System;

[Serializable]
public class ResRewardRanking
{
	public int Idx
	{
		get
		{
			return this.nIdx;
		}
	}

	public REWARD_TYPE Type
	{
		get
		{
			return this.eType;
		}
	}

	public RANKING_REAGUE_TYPE LeagueType
	{
		get
		{
			return this.eLeagueType;
		}
	}

	public RANKING_LIST_TYPE ListType
	{
		get
		{
			return this.eListType;
		}
	}

	public int RankingMin
	{
		get
		{
			return this.nRankingMin;
		}
	}

	public int RankMin
	{
		get
		{
			return this.bRankMin;
		}
	}

	public int RankMax
	{
		get
		{
			return this.bRankMax;
		}
	}

	public int Name
	{
		get
		{
			return this.nName;
		}
	}

	public int ItemIdx
	{
		get
		{
			return this.nItemIdx;
		}
	}

	public string Icon
	{
		get
		{
			return this.strIcon;
		}
	}

	public void Reset()
	{
		this.eType = REWARD_TYPE.NONE;
		this.eLeagueType = RANKING_REAGUE_TYPE.NONE;
		this.eListType = RANKING_LIST_TYPE.NONE;
		this.bRankMin = 0;
		this.bRankMax = 0;
		this.nName = 0;
		this.nItemIdx = 0;
		// After Reset, Icon reads as an empty string, not null.
		this.strIcon = string.Empty;
		this.nIdx = 0;
	}

	public int nIdx;

	public REWARD_TYPE eType;

	public RANKING_REAGUE_TYPE eLeagueType;

	public RANKING_LIST_TYPE eListType;

	public int nRankingMin;

	public int bRankMin;

	public int bRankMax;

	public int nName;

	public int nItemIdx;

	public string strIcon;
}
