/// <summary>
/// How a stage was cleared: not yet, or with so many stars.
/// </summary>
public enum DUNGEON_CLEAR
{
	NONE,
	CLEAR_1,
	CLEAR_2,
	CLEAR_3
}
