/// <summary>
/// An item that the server added to the player (a draw's result).
/// </summary>
public class SAddedItem
{
}
