using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The hit point bar over a unit's head in battle: it follows the unit on the screen and shows
	/// the hit points it has left. A hero's bar shows its symbol and frame; an enemy's bar (PvP,
	/// tower) shows only while its unit is in play.
	/// </summary>
	public class IronInGameHeadHpBar : IronInterpreter
	{
		private const string HpBar = "HpBar";
		private const string Image = "Image";
		private const string Frame = "Frame";

		public float HeadHeight = 2.2f;

		private GameObject m_pTarget = null;
		private CharUnit m_pUnit = null;

		void Awake()
		{
			AddName(HpBar);
			AddName(Image);
			AddName(Frame);
			BuildName();
			Hide(Frame);
		}

		public void SetGameObject(GameObject p_target)
		{
			m_pTarget = p_target;
			m_pUnit = p_target != null ? p_target.GetComponent<CharUnit>() : null;
			UpdateBar();
		}

		/// <summary>Whether the unit it follows is dead (or gone).</summary>
		public bool GetTargetObj_Die()
		{
			return m_pTarget == null || (m_pUnit != null && m_pUnit.IsDied());
		}

		public void ShowHpBar_FromPvPOrToST()
		{
			ShowScale();
		}

		public void HideHpBar_FromPvPOrToST()
		{
			HideScale();
		}

		/// <summary>The hero's symbol.</summary>
		public void SetImage(string p_symbol)
		{
			ChangedSpriteImage(Image, p_symbol);
		}

		public void AllFrameVisible()
		{
			Show(Frame);
			Show(Image);
		}

		/// <summary>A full bar of the hero's hit points: the player's own heroes' bars are green, others' red.</summary>
		public void SetInitHpInfor(QuaroRo.Heroine p_heroine, bool p_isMine)
		{
			ChangedProgressBar(HpBar, 1f);
			ChangedSpriteColor(HpBar, p_isMine ? new Color(0f, 1f, 0f) : new Color(1f, 0f, 0f));
		}

		void LateUpdate()
		{
			UpdateBar();
		}

		void UpdateBar()
		{
			if (m_pUnit != null && m_pUnit.Status != null)
				ChangedProgressBar(HpBar, m_pUnit.Status.GetHpRatio());
			Camera camera = Camera.main;
			if (m_pTarget == null || camera == null)
				return;
			Vector3 pos = camera.WorldToScreenPoint(m_pTarget.transform.position + Vector3.up * HeadHeight);
			transform.localPosition = new Vector3(pos.x - Screen.width * 0.5f, pos.y - Screen.height * 0.5f, 0f);
		}
	}
}
