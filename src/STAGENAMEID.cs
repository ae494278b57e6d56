public enum STAGENAMEID
{
	/// <summary>
	/// Base ids per difficulty, set 1000 apart from 5000 to 7000.
	/// </summary>
	NormalDungeon = 5000,
	EliteDungeon = 6000,
	HellDungeon = 7000
}
