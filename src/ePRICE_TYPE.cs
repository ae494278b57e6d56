/// <summary>
/// Price currency codes: NONE 0, GOLD 1, CASH 2, MONEY 3.
/// </summary>
public enum ePRICE_TYPE
{
	NONE,
	GOLD,
	CASH,
	MONEY,
}
