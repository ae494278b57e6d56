public enum STAGECOUNT_FROMDIFFICULT
{
	/// <summary>
	/// Stage counts per difficulty: Normal 10, Elite 5, Hell 7.
	/// </summary>
	NormalDungeon = 10,
	EliteDungeon = 5,
	HellDungeon = 7
}
