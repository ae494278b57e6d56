public enum STAGE_GRADE
{
	/// <summary>
	/// Stage grades with implicit values: NONE 0, NORMAL 1, ELITE 2.
	/// </summary>
	NONE,
	NORMAL,
	ELITE
}
