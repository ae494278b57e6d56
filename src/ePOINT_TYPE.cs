/// <summary>
/// 포인트 타입
/// </summary>
public enum ePOINT_TYPE
{
	/// <summary>
	/// GOLD is 1, CASH is 2 and ACTION_POINT is 3. ePRICE_TYPE and eREWARD_TYPE agree only on GOLD
	/// and CASH.
	/// </summary>
	NONE,

	GOLD,			// 메소
	CASH,			// 냥
	ACTION_POINT,	// 에너지
}
