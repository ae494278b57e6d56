/// <summary>
/// Two explicit distance values: NORMAL is 5 and NEAR_WALL is 7.
/// </summary>
public enum SPAWN_DISTANCE
{
	NORMAL = 5,
	NEAR_WALL = 7
}
