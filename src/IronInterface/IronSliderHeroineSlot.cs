using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A hero of a slider of heroes (in the panel it scrolls in): its picture, a mark while it is the
	/// hero that represents the account, and a touch picks it (SELECTED_SLIDER_HEROINE with its
	/// order among the slots shown). Dragging it scrolls its panel.
	/// </summary>
	public class IronSliderHeroineSlot : IronInterpreter
	{
		private const string Image = "Image";
		private const string Select = "Select";

		protected QuaroRo.Heroine m_pHeroine = null;
		private int m_iOrder = 0;
		private UIPanel m_pScrollViewPanel = null;

		protected virtual void Awake()
		{
			AddName(Image);
			AddName(Select);
			BuildName();
		}

		public virtual void SetHeroineData(QuaroRo.Heroine p_heroine, int p_order)
		{
			m_pHeroine = p_heroine;
			m_iOrder = p_order;
			ChangedSpriteImage(Image, p_heroine.ImageIconOn);
			SelectData();
		}

		public void SetScrollViewPanel(UIPanel p_panel)
		{
			m_pScrollViewPanel = p_panel;
		}

		/// <summary>The mark shows on the hero that represents the account.</summary>
		public void SelectData()
		{
			if (m_pHeroine != null && m_pHeroine == IContents.MyHero.RepresentHeroine)
				Show(Select);
			else
				Hide(Select);
		}

		void OnClick()
		{
			IronEvent_Lobby_Selected_Slider_Heroine.Shot(m_iOrder);
		}

		/// <summary>Dragged sideways, the panel's content moves with it.</summary>
		void OnDrag(Vector2 p_delta)
		{
			if (m_pScrollViewPanel == null)
				return;
			Transform content = m_pScrollViewPanel.cachedTransform;
			content.localPosition = content.localPosition + new Vector3(p_delta.x, 0f, 0f);
			m_pScrollViewPanel.clipOffset = new Vector2(m_pScrollViewPanel.clipOffset.x - p_delta.x, m_pScrollViewPanel.clipOffset.y);
		}
	}
}
