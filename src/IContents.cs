/// <summary>
/// The game's contents: the player's data, reached statically, and the state of the game's
/// flow on its one instance (ToolSingleton&lt;IContents&gt;.ByInstance).
/// </summary>
public class IContents
{
	/// <summary>The signed-in account.</summary>
	public static QuaroRo.AccountInfor Account = new QuaroRo.AccountInfor();

	/// <summary>A super account plays without the daily limits.</summary>
	public static bool IsSuper;

	/// <summary>Whether the player is choosing the first character.</summary>
	public bool IsCharacterSelectStep { get; set; }
}
