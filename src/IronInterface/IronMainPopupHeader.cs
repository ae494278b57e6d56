using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A popup placed by the touch that opened it (a tooltip). As an IronShadowPopupHeader it is
	/// shrunk to nothing while hidden rather than turned off, so that what it waits to show (an
	/// Invoke) still comes.
	/// </summary>
	public class IronMainPopupHeader : IronShadowPopupHeader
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
