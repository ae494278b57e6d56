public enum eDISPLAY_TAP
{
	/// <summary>
	/// Display tabs numbered from NONE at 0 through CASH at 7.
	/// </summary>
	NONE,
	PACKAGE,
	CARD,
	ACTION_POINT,
	ETC,
	COSTUME,
	GOLD,
	CASH
}
