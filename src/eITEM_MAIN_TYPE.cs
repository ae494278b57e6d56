/// <summary>
/// Top-level item category codes: NONE 0, then EQUIP 1 through ETC 4.
/// </summary>
public enum eITEM_MAIN_TYPE
{
	NONE,
	EQUIP,
	CARD,
	USE,
	ETC,
}
