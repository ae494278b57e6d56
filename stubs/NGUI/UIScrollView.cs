// Stand-in for NGUI's UIScrollView: content dragged within a panel. Dragging moves the view's
// object and the panel's clip offset; ResetPosition goes back to the start.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	Vector3 mStartPosition;
	bool mStarted;

	public UIPanel panel
	{
		get { return GetComponent<UIPanel>(); }
	}

	void Awake()
	{
		mStartPosition = transform.localPosition;
		mStarted = true;
	}

	public void ResetPosition()
	{
		if (!mStarted)
			return;
		transform.localPosition = mStartPosition;
		UIPanel p = panel;
		if (p != null)
			p.clipOffset = Vector2.zero;
	}
}
