/// <summary>
/// State machine events valued in declared order from NONE at zero up to MAX at 31, so inserting a
/// member shifts every later value. A second enum holds one value, PREMAKE_CNT, set to 3.
/// </summary>
public enum DEF_FSM_EVENT
{
	NONE = 0,
	IDLE,                   //! 대기
	ACTION,                 //! 공격
	DEATH,
	FUNC_EVENT_DELAY_TIME,
	FUNC_EVENT_ATTACK_DELAY_TIME,
	FUNC_EVENT_FIGIDITY_DELAY_TIME,
	ANIMATION,
	KILL_EVENT,
	SEARCH_TARGET,
	SKILL,
    BUFF,
    BUFF_ACTING,
    DOT_DAMAGE,
    DOT_DAMAGE_ACTING,
	CROWD_CONTROL,		// 군중 제어    
	CROWD_CONTROL_ACTING,
	RELESE,
	ATTACK_READY,
	ATTACK_ACTIVE,
	WALK,
	RUN,
	RUNAWAY,
	RUNAWAY_GOBLIN,
	HIDE,
	APPEAR,
	SUMMON,					// 소환수
	WALK_CLOSE,
	WALK_RANGE,
	TOTEM_ATTACK_METEOR,
	MACRO,
	MAX
}

public enum DEF_FSM_EVENT_POOL
{
	PREMAKE_CNT = 3,
}
