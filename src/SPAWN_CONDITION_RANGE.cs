/// <summary>
/// Byte-backed comparison kinds numbered 0 to 3, with MAX equal to 4.
/// </summary>
public enum SPAWN_CONDITION_RANGE : byte
{
	SAME,
	GREATER,
	LESS,
	INTER_RANGE,
	MAX
}
