/// <summary>
/// NONE zero, FIRE to POISON one to four, and ALL five as a plain value, not combined bits.
/// </summary>
public enum DOT_TYPE
{
	NONE = 0,
    FIRE,
    ICE,
    BLOOD,
    POISON,
    ALL,
}
