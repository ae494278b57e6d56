public enum STAT_PHASE
{
	/// <summary>
	/// Stat phases BASE 0, ADDED 1, TOTAL 2; MAX equals 3.
	/// </summary>
	BASE,
	ADDED,
	TOTAL,
	MAX
}
