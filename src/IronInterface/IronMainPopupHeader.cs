using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A popup placed by the touch that opened it (a tooltip).
	/// </summary>
	public class IronMainPopupHeader : IronVisibleBase
	{
		public IronMainPopupHeader(HandlerType p_type)
			: base(p_type)
		{
		}

		/// <summary>Where the last touch was, in the UI's space (the screen's centre is 0, 0).</summary>
		protected Vector3 GetScreenPoint()
		{
			return new Vector3(UICamera.lastTouchPosition.x - Screen.width * 0.5f, UICamera.lastTouchPosition.y - Screen.height * 0.5f, 0f);
		}
	}
}
