public enum eCLEAR_TYPE
{
	/// <summary>
	/// Clear conditions: NONE 0, MONSTER_ALL_KILL 1, CLEAR_MONSTER_KILL 2.
	/// </summary>
	NONE,
	MONSTER_ALL_KILL,
	CLEAR_MONSTER_KILL
}
