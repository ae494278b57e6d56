/// <summary>
/// The forge's dungeon popup: whether it is open over the forge windows.
/// </summary>
public static class TypeForgeDungeon
{
	public static bool IsShowPopup;
}
