/// <summary>
/// Forge kinds: NONE zero, MINE one, SMELT two, MAX three.
/// </summary>
public enum FORGE_TYPE
{
	NONE,
	MINE,
	SMELT,
	MAX,
}
