/// <summary>
/// What fills the berserk gauge: an attack, a kill, or a hit taken.
/// </summary>
public enum BERSERK_POINT_TYPE
{
	ATTACK,
	KILL,
	DAMAGE
}
