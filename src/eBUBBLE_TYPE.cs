/// <summary>
/// Declares BUBBLE_TYPE without the file name's prefix; NONE 0, NORMAL 1, SHOUT 2.
/// </summary>
public enum BUBBLE_TYPE
{
	NONE,
	NORMAL,
	SHOUT
}
