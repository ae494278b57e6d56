/// <summary>
/// How a character plays by itself.
/// </summary>
public enum AUTO_MODE
{
	NONE,
	INCLUDE_SKILL
}
