/// <summary>
/// The three parts of a guild's mark, as the guild's symbols number them (from 1).
/// </summary>
public static class GuildMarkPosition
{
	public const int Front = 1;
	public const int Center = 2;
	public const int Back = 3;
}
