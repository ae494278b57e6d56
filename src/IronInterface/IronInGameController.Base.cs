using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A part of the battle's HUD (buttons, bars, counters). IronInGameController.cs holds the HUD
	/// parts themselves, not this base, so it lives in a file of its own. Hidden, a part is shrunk to
	/// nothing rather than turned off, so that it keeps running (a counter that polls the battle
	/// shows itself again).
	/// </summary>
	public class IronInGameController : IronObject
	{
		public IronInGameController(HandlerType p_type)
			: base(p_type)
		{
		}

		public override void Show()
		{
			ShowScale();
		}

		public override void Hide()
		{
			HideScale();
		}

		public override bool IsShow()
		{
			return gameObject.activeSelf && transform.localScale != Vector3.zero;
		}
	}
}
