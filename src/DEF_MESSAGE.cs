/// <summary>
/// ERROR is -1 and MAX is 9999, with no other members declared.
/// </summary>
public enum DEF_MESSAGE
{
	ERROR = -1,
	MAX = 9999, 
}
