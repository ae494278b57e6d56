/// <summary>
/// Window tabs: EQUIPMENT zero, SKILL one, LEVEL two, GRADE three.
/// </summary>
public enum HEROINEWINDOW_MAINTAB
{
	EQUIPMENT,
	SKILL,
	LEVEL,
	GRADE,
}
