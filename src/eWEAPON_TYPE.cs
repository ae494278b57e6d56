/// <summary>
/// 무기 타입
/// </summary>
public enum eWEAPON_TYPE
{
	/// <summary>
	/// SWORD_SHIELD is 1 through WAND at 6, by position.
	/// </summary>
	NONE,

    SWORD_SHIELD,		// 검방패
    TWO_HANDED_SWORD,	// 양손검
    CLAW,				// 클로
    DAGGER,				// 단검
    STAFF,				// 스태프
    WAND,				// 완드
}
