/// <summary>
/// Special attack kinds numbered from NONE at 0 to STONE at 5.
/// </summary>
public enum SPECIAL_ATK_TYPE
{
	NONE,
	BACK,
	AIR,
	STUN,
	FREEZE,
	STONE
}
