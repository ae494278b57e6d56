namespace IronInterface
{
	/// <summary>
	/// The popup that shows one item the player got, and where it came from.
	/// </summary>
	public class IronPopupGetItem1
	{
		public enum BOX_TYPE
		{
			TREASURE,
			SHOP,
			DAILYPVP,
			CHAPTER,
			FIRSTPVP,
			TOWER,
			MAIL,
		}
	}
}
