/// <summary>
/// 피격 판정 셰이프
/// </summary>
public enum eHIT_SHAPE
{
	/// <summary>
	/// Numbered by position: QUADRANGLE is 1 and CIRCULA is 2.
	/// </summary>
	NONE,

	QUADRANGLE,	// 사각
	CIRCULA,	// 원형
}
