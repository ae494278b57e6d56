namespace IronInterface
{
	/// <summary>
	/// Data that the game hands to a part of the UI (OnDataFlow).
	/// </summary>
	public class UIData
	{
	}
}
