using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A popup that stays in the shadows while hidden: it is shrunk to nothing rather than turned
	/// off, so that it keeps running and hears the keys that open it.
	/// </summary>
	public class IronShadowPopupHeader : IronVisibleBase
	{
		public IronShadowPopupHeader(HandlerType p_type)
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
