/// <summary>
/// An item that the server added to the player, as it keeps it (a plunder's reward).
/// </summary>
public class SAddedItemDb
{
}
