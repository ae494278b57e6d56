/// <summary>
/// Command kinds: NONE is zero, and GUARD through EVADE_SUPER count up from one.
/// </summary>
public enum COMMAND_TYPE
{
	NONE = 0,
	GUARD,
	CHARGE,
	MOVE,
	EVADE_ATK,
	EVADE_ARROW,
	EVADE_ALL,
	EVADE_SUPER,
}
