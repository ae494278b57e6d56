/// <summary>
/// 스킬 타입
/// </summary>
public enum eSKILL_TYPE
{
	/// <summary>
	/// ACTIVE 1, PASSIVE 2, NORMALATTACK 3, TARGET_HIT 4.
	/// </summary>
	NONE,

	ACTIVE,				// 액티브 스킬
	PASSIVE,			// 패시브 스킬
	NORMALATTACK,		// 기본 공격
	TARGET_HIT,			// 적 피격
}
