/// <summary>
/// Byte-backed spawn trigger kinds; NONE is 0 and MAX is 4.
/// </summary>
public enum SPAWN_CONDITION_TYPE : byte
{
	NONE,
	TIMER,
	DEATH_RATE,
	HP_RATE,
	MAX
}
