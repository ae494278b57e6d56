namespace Net.Common.Data.Item
{
	/// <summary>
	/// An item of another player, as the server sends it.
	/// </summary>
	public class CItem
	{
	}
}
