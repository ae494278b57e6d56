/// <summary>
/// PVP 모드 타입
/// </summary>
public enum ePVP_MODE_TYPE
{
	/// <summary>
	/// FRIENDLY_GAME is 1, INDIVIDUAL_GAME is 2 and TEAM_GAME is 3.
	/// </summary>
	NONE,

	FRIENDLY_GAME,		// 친선
	INDIVIDUAL_GAME,	// 개인 대전
	TEAM_GAME,			// 3 vs 3 팀플
}
