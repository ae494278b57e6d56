public enum EFFECT_TYPE
{
	NONE = 0,
	DMG1,
	DMG2,
	DMG_CRI,
	GUARD,
	PARTS_BREAK,
	SHIELD_BREAK,
	DEATH,
	COUNTER,				// 반격기술 
	SOULSTONE_START,
	SOULSTONE_END,
	ITEM_GET = 12,
	FREEZE_SHAKE,			// 화면 정지 전조 파동
	FREEZE_RELEASE,			// 화면 정지 해방
	STONE_SHAKE,			// 화면 정지 전조 파동
	STONE_RELEASE,			// 화면 정지 해방
	BATTLE_COUNT,			// 배틀 시작전 카운트
	TAG,					// 판정 이펙트
	
	/// <summary>
	/// Values jump here: TAG is 18, WARP 30, LOBBY_COUNT 31.
	/// </summary>
	WARP = 30,
	
	LOBBY_COUNT,
	
	BOSS_MARKER = 20012,
	
	EMENY_MARKER = 63,
	
	
	ALLY_MARKER = 64,
}
