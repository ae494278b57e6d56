/// <summary>
/// NONE zero, then CLEAR_1 to CLEAR_6 valued one to six, and MAX seven.
/// </summary>
public enum DUNGEON_CLEAR_STATE
{
	NONE = 0,
	CLEAR_1,
	CLEAR_2,
	CLEAR_3,
	CLEAR_4,
	CLEAR_5,
	CLEAR_6,
	MAX,
}
