/// <summary>
/// Distance classes: NONE zero, SHORT one, LONG two, with no closing sentinel.
/// </summary>
public enum DIST_TYPE
{
	NONE = 0,
	SHORT,
	LONG,     
}
