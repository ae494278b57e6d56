/// <summary>
/// 타겟 히트 스테이트
/// </summary>
public enum eTAGET_HIT_STATE
{
	/// <summary>
	/// ALL is 1 and is a member of its own, distinct from NONE at 0.
	/// </summary>
	NONE,

	ALL,			//모두
	STAND,			//서있을 때
	DOWN,			//넘어졌을 때
}
