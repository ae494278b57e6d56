using IronInterface;

namespace IronUI
{
	public static class IronInput
	{
		/// <summary>
		/// Whether an Escape press is the game's to handle: while a window is open the press goes to
		/// the top window instead.
		/// </summary>
		public static bool IsEscapeKey()
		{
			Layer top = IronLayer.TopLayer;
			if (top == null)
				return true;
			top.EscapeKeyDown();
			return false;
		}
	}
}
