/// <summary>
/// 푸시 타입
/// </summary>
public enum ePUSH_TYPE
{
	/// <summary>
	/// ACTION_POINT is 1 and FREE_CARD_GACHA is 2 by position.
	/// </summary>
	NONE,

	ACTION_POINT,
	FREE_CARD_GACHA,
}
