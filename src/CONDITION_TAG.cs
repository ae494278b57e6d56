/// <summary>
/// Condition tags: NONE zero, VICTORY one, LOSE two and MAX three, last.
/// </summary>
public enum CONDITION_TAG
{
	NONE = 0,
	VICTORY,
	LOSE,
	MAX,
}
