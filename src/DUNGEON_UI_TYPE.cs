/// <summary>
/// Dungeon UI modes: MAIN zero, PVP one, through PLUNDER six, then MAX seven.
/// </summary>
public enum DUNGEON_UI_TYPE
{
	MAIN = 0,
	PVP,
	TOWER,
	FORGE,
	SEVEN_KARMA,
	DAILY,
	PLUNDER,
	MAX,
}
