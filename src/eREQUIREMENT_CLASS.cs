/// <summary>
/// Class requirement codes run 1 to 3, with ALL apart at 100.
/// </summary>
public enum eREQUIREMENT_CLASS
{
	NONE,

	SWORDMAN,
	THIEF,
	MAGICIAN,

	ALL = 100,
}
