/// <summary>
/// Daily dungeon row, one for each day of the week (0 Sunday to 6 Saturday): how many times it
/// may be played that day.
/// </summary>
[System.Serializable]
public class ResDailyDungeon
{
	public int		nDayOfWeek;
	public int		nLimitCount;

	public ResDailyDungeon() {}

	public int		DayOfWeek	{ get { return nDayOfWeek; }	}
	public int		LimitCount	{ get { return nLimitCount; }	}

	public void Reset()
	{
		nDayOfWeek	= 0;
		nLimitCount	= 0;
	}
}
