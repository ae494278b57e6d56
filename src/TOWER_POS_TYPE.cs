public enum TOWER_POS_TYPE
{
	/// <summary>
	/// Tower position kinds from NONE at 0 to OUTSIDE at 4.
	/// </summary>
	NONE,
	RANDOM,
	WINDOW,
	SIDE,
	OUTSIDE
}
