/// <summary>
/// 튜토리얼 타입
/// </summary>
public enum eTUTORIAL_TYPE
{
	/// <summary>
	/// BATTLE is 1 through SCENARIO at 7, by position.
	/// </summary>
	NONE,					// NONE

	BATTLE,					// 전투 튜토리얼
	CARD,					// 카드 튜토리얼
	SKILL,					// 스킬 튜토리얼
    CRAFT,                  // 조합 튜토리얼
    TOWER_OF_CHALLENGE,     // 도전의 탑 튜토리얼
    RAID,                   // 레이드 튜토리얼
    SCENARIO,               // 시나리오 튜토리얼
}
