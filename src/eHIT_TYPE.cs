/// <summary>
/// 피격 판정 타입
/// </summary>
public enum eHIT_TYPE
{
	/// <summary>
	/// NONE is 0, and HITBOX, BULLET and TRAP follow as 1 to 3.
	/// </summary>
	NONE,

    HITBOX,
    BULLET,
    TRAP,
}
