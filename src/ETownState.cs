/// <summary>
/// Only two members are declared: Max, set to zero, and Null, which is one.
/// </summary>
public enum ETownState
{
	Max = 0,
	Null,
}
