using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The name of a status a unit fell into (bleeding, stun, ...), over the unit's head for
	/// LifeTime seconds; each newer one pushes it up a line. When its time is up it tells its
	/// listeners (Feedbacker), which take it back to its pool.
	/// </summary>
	public class IronInGameHeadUpStatusMessage : MonoBehaviour
	{
		public delegate void FeedbackDeleteList(IronInGameHeadUpStatusMessage p_obj);

		public event FeedbackDeleteList Feedbacker;

		public float LifeTime = 1.5f;
		public float LineHeight = 30f;

		private CharUnit m_pTarget = null;
		private int m_iLine = 0;

		/// <summary>The status's text is the one under its name.</summary>
		public void SetContents(SKILL_OPTION_TYPE p_type, CharUnit p_target)
		{
			m_pTarget = p_target;
			m_iLine = 0;
			UILabel label = GetComponentInChildren<UILabel>(true);
			if (label != null)
				label.text = Localization.Get(p_type.ToString());
			UpdatePosition();
			CancelInvoke("TimeOver");
			Invoke("TimeOver", LifeTime);
		}

		public void MoveNext()
		{
			m_iLine++;
			UpdatePosition();
		}

		void LateUpdate()
		{
			UpdatePosition();
		}

		/// <summary>Over the unit's head on the screen (the screen's centre is 0, 0).</summary>
		void UpdatePosition()
		{
			Vector3 pos = Vector3.zero;
			Camera camera = Camera.main;
			if (m_pTarget != null && camera != null)
			{
				pos = camera.WorldToScreenPoint(m_pTarget.transform.position + Vector3.up * m_pTarget.Height);
				pos = new Vector3(pos.x - Screen.width * 0.5f, pos.y - Screen.height * 0.5f, 0f);
			}
			pos.y += m_iLine * LineHeight;
			transform.localPosition = pos;
		}

		void TimeOver()
		{
			FeedbackDeleteList feedbacker = Feedbacker;
			Feedbacker = null;
			m_pTarget = null;
			if (feedbacker != null)
				feedbacker(this);
		}
	}
}
