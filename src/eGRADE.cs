/// <summary>
/// Grades rank NONE 0 through RADEBOSS 6, and OBJECT sits apart at 99.
/// </summary>
public enum eGRADE
{
	NONE,

	TRASH,
	NORMAL,
	ELITE,
	NAMED,
	BOSS,
	RADEBOSS,

	OBJECT = 99,
}
