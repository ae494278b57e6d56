/// <summary>
/// Difficulties: NONE zero, NORMAL one, ELITE two, MAX three.
/// </summary>
public enum DUNGEON_DIFFICULT
{
	NONE	= 0,
    NORMAL,
    ELITE,
    MAX,
}
