/// <summary>
/// 가챠 타입
/// </summary>
public enum eGACHA_TYPE
{
	/// <summary>
	/// NONE is 0. NORMAL is 1 and CHECK_LV_CLASS is 2 by position.
	/// </summary>
	NONE,

	NORMAL,
	CHECK_LV_CLASS,
}
