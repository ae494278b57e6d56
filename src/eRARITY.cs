/// <summary>
/// Rarity tiers rise from COMMON 1 to LEGEND 6, and NONE is 0.
/// </summary>
public enum eRARITY
{
	NONE,

	COMMON,
	UNCOMMON,
	RARE,
	ULTRA_RARE,
	TRANS,
	LEGEND
}
