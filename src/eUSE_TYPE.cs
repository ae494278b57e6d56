/// <summary>
/// Use-item subtypes: NONE 0, POTION 1.
/// </summary>
public enum eUSE_TYPE
{
	NONE,

	POTION,
}
