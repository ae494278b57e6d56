namespace IronInterface
{
	/// <summary>
	/// A part of the battle's HUD (buttons, bars, counters). IronInGameController.cs holds the HUD
	/// parts themselves, not this base, so it lives in a file of its own.
	/// </summary>
	public class IronInGameController : IronObject
	{
		public IronInGameController(HandlerType p_type)
			: base(p_type)
		{
		}
	}
}
