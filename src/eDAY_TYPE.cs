public enum eDAY_TYPE
{
	/// <summary>
	/// Period kinds: NONE 0, DAY 1, WEEK 2.
	/// </summary>
	NONE,
	DAY,
	WEEK
}
