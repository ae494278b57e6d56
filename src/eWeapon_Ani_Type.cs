/// <summary>
/// 무기별 에니메이션 타입
/// </summary>
public enum eWeapon_Ani_Type
{
	/// <summary>
	/// A is 1 and B is 2.
	/// </summary>
	NONE, 		// NONE

	A,			// A 타입
	B,			// B 타입
}
