using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A window that opens and closes. Show plays the tweens of its object from their start and
	/// Hide plays them back, the window going off when they are done; OnTweenFinished tells which
	/// end was reached (at once for a window without tweens). Until something opens it, a window
	/// waits hidden (Start), and Escape closes it.
	/// </summary>
	public class IronVisibleBase : IronObject
	{
		private bool m_bOpened = false;
		private bool m_bOpening = false;
		private UITweener m_pLastTween = null;

		public IronVisibleBase(HandlerType p_type)
			: base(p_type)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			foreach (UITweener tween in GetComponents<UITweener>())
				if (m_pLastTween == null || tween.delay + tween.duration > m_pLastTween.delay + m_pLastTween.duration)
					m_pLastTween = tween;
			if (m_pLastTween != null)
				m_pLastTween.onFinished.Add(new EventDelegate(OnTweenEnd));
		}

		protected virtual void Start()
		{
			if (!m_bOpened)
				Hide();
		}

		public override void Show()
		{
			m_bOpened = true;
			m_bOpening = true;
			base.Show();
			if (m_pLastTween == null)
			{
				OnTweenFinished(true);
				return;
			}
			foreach (UITweener tween in GetComponents<UITweener>())
			{
				tween.Play(true);
				tween.ResetToBeginning();
			}
		}

		public override void Hide()
		{
			m_bOpening = false;
			if (m_pLastTween == null || !m_bOpened || !gameObject.activeInHierarchy)
			{
				base.Hide();
				if (m_bOpened)
					OnTweenFinished(false);
				return;
			}
			foreach (UITweener tween in GetComponents<UITweener>())
				tween.PlayReverse();
		}

		void OnTweenEnd()
		{
			if (!m_bOpening)
				base.Hide();
			OnTweenFinished(m_bOpening);
		}

		protected virtual void OnTweenFinished(bool p_isOpen)
		{
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteLayer(this);
		}
	}
}
