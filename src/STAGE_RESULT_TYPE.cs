public enum STAGE_RESULT_TYPE
{
	/// <summary>
	/// Stage result kinds numbered from 0, with MAX equal to 3.
	/// </summary>
	NONE,
	TIME_LIMIT,
	COMBO,
	MAX
}
