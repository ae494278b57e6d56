/// <summary>
/// Scenes in declared order: NONE zero, LOGIN one, on through MAPTOOL at ten.
/// </summary>
public enum GAME_SCENE_TYPE
{
	NONE	= 0,
    LOGIN,
    PROLOGUE,
    LOBBY,
	DUNGEON,
    PVP,
    TOWER,
    FORGE,
    CINEMA,
	LANGUAGE,
	MAPTOOL,
}
