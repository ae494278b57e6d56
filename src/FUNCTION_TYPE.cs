/// <summary>
/// Only two function kinds: NONE as zero and ADD_EXP as one.
/// </summary>
public enum FUNCTION_TYPE
{
	NONE = 0,
	ADD_EXP,
}
