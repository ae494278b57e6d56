using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The stick of the battle's joystick: while it is held and dragged the hero moves the way it
	/// points, and its listeners hear which of the eight directions that is (1 right, then counter
	/// clockwise a code every 45 degrees; 0 when it is let go).
	/// </summary>
	public class IronJoyStickController : MonoBehaviour
	{
		public delegate void FeedbackAngle(int p_code);

		public event FeedbackAngle Feedback;

		/// <summary>How far the stick goes from its centre.</summary>
		public float Radius = 60f;

		private Vector3 m_vtOffset = Vector3.zero;
		private int m_iCode = 0;

		void OnPress(bool p_isPressed)
		{
			IronUI.IronInGameMessage.JoyStickPush = p_isPressed;
			if (!p_isPressed)
			{
				m_vtOffset = Vector3.zero;
				transform.localPosition = Vector3.zero;
				MonoSingletonWithCreate<InputManager>.Instance.IsMove = false;
				SetCode(0);
			}
		}

		void OnDrag(Vector2 p_delta)
		{
			m_vtOffset += (Vector3)p_delta;
			if (m_vtOffset.magnitude > Radius)
				m_vtOffset = m_vtOffset.normalized * Radius;
			transform.localPosition = m_vtOffset;
			if (m_vtOffset == Vector3.zero)
				return;

			Vector3 direction = m_vtOffset.normalized;
			MonoSingletonWithCreate<InputManager>.Instance.IsMove = true;
			MonoSingletonWithCreate<InputManager>.Instance.MoveDirection = new Vector3(direction.x, 0f, direction.y);

			double angle = System.Math.Atan2(direction.y, direction.x) * 180.0 / System.Math.PI;
			if (angle < 0.0)
				angle += 360.0;
			SetCode((int)System.Math.Round(angle / 45.0) % 8 + 1);
		}

		void SetCode(int p_code)
		{
			if (m_iCode == p_code)
				return;
			m_iCode = p_code;
			if (Feedback != null)
				Feedback(p_code);
		}
	}
}
