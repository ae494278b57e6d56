/*
 * At Start, computes how far a map board can move inside its parent panel, both from the board
 * widget's size and from the configured VisualSize, and saves the board's starting local position.
 * Press and drag input, whether on this object or passed on from children, goes through ByPress
 * and ByDragMap.
 */
using UnityEngine;

namespace IronInterface
{
    public class IronWorldMapController : IronInterpreter
    {
        // 보드판의 부모
        public UIPanel ObjectPanel;
        // 보드판의 Sprite 이미지를 사용할 경우
        public Vector3[] FixAngle;
        public GameObject CenterSpriteImage;

        // 컨트롤러의 고정 비율 이동 오프셋
        private Vector3 m_vtMovePos = Vector3.zero;

        public Vector2 VisualSize = Vector2.zero;
        private float m_fLxLine;
        private float m_fRxLine;
        private float m_fTyLine;
        private float m_fDyLine;
        // Ortho 변환이 끝난 한계 실질 위치 값
        private float m_fVisualLxLine;
        private float m_fVisualRxLine;
        private float m_fVisualTyLine;
        private float m_fVisualDyLine;
        private SpringPosition m_pPosEffected;

        void Start()
        {
            // Without a parent panel, or without a widget below, Start returns early and every
            // limit stays at zero.
            if (ObjectPanel == null)
            {
                Debug.LogError("Parent Panel Setting Error");
                return;
            }

            UIWidget p_Widget = null;
            // Uses the CenterSpriteImage widget when one is set, otherwise the widget on this
            // object.
            if (CenterSpriteImage == null)
            {
                p_Widget = GetComponent<UIWidget>();
                if (p_Widget == null)
                {
                    Debug.LogError("Sprite Setting Error");
                    return;
                }
            }
            else
            {
                p_Widget = CenterSpriteImage.GetComponent<UIWidget>();

                if (p_Widget == null)
                {
                    Debug.LogError("Sprite Setting Error");
                    return;
                }
            }

            Vector2 p_viewSize = ObjectPanel.GetViewSize();
            // Half the view size minus one pixel. A 1280-wide panel gives 639, so a 2048-wide
            // board gets an x limit of 1024 - 639 = 385, mirrored to -385.
            p_viewSize.x = p_viewSize.x * 0.5f - 1f;
            p_viewSize.y = p_viewSize.y * 0.5f - 1f;

            m_fRxLine = (p_Widget.width * 0.5f) - p_viewSize.x;
            m_fLxLine = m_fRxLine * -1f;

            m_fDyLine = (p_Widget.height * 0.5f) - p_viewSize.y;
            m_fTyLine = m_fDyLine * -1f;

            // The same limits from VisualSize. With the default zero size, a 639 half-view gives
            // -639 and its mirror, 639.
            m_fVisualRxLine = VisualSize.x * 0.5f - p_viewSize.x;
            m_fVisualLxLine = m_fVisualRxLine * -1f;

            m_fVisualDyLine = VisualSize.y * 0.5f - p_viewSize.y;
            m_fVisualTyLine = m_fVisualDyLine * -1f;

            m_vtMovePos = transform.localPosition;
        }

        private void ByDragMap(Vector3 p_delta)
        {
        }

        private void ByPress(bool p_ispress)
        {
        }

        public void SetFixedMove(int p_number)
        {
        }

        public void OnPressChild(bool p_ispress)
        {
            ByPress(p_ispress);
        }

        void OnPress(bool p_ispress)
        {
            ByPress(p_ispress);
        }

        public void OnDragChild(Vector2 p_delta)
        {
            ByDragMap(p_delta);
        }

		void OnDrag(Vector2 delta)
		{
        }
    }
}
