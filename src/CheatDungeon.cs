/// <summary>
/// The developer console's dungeon cheats.
/// </summary>
public class CheatDungeon : CheatBase
{
}
