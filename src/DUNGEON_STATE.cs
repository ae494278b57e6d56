/// <summary>
/// Dungeon states in declared order: NONE zero, PLAYING one, through TUTORIAL six, then MAX seven.
/// </summary>
public enum DUNGEON_STATE
{
	NONE,
	PLAYING,
	CLEAR,
	FAIL,
	EVENT,
	MOVIE,
	TUTORIAL,
	MAX,
}
