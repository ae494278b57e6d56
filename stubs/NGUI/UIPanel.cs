// Stand-in for NGUI's UIPanel: the widgets under it are drawn together. It holds its alpha, depth
// and scroll offset; nothing is drawn or clipped, so its view is the screen.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
	public int depth;

	/// <summary>How far the content has been scrolled.</summary>
	public Vector2 clipOffset = Vector2.zero;

	public Transform cachedTransform
	{
		get { return transform; }
	}

	public Vector2 GetViewSize()
	{
		return new Vector2(Screen.width, Screen.height);
	}

	/// <summary>
	/// Moves the target so that its bounds (in the panel's space, whose centre is the view's) lie
	/// within the view, as far as they fit; false when they are already inside. Unless immediate,
	/// the target springs there.
	/// </summary>
	public bool ConstrainTargetToBounds(Transform target, ref Bounds targetBounds, bool immediate)
	{
		Vector2 size = GetViewSize();
		float dx = Offset(targetBounds.min.x, targetBounds.max.x, clipOffset.x - size.x * 0.5f, clipOffset.x + size.x * 0.5f);
		float dy = Offset(targetBounds.min.y, targetBounds.max.y, clipOffset.y - size.y * 0.5f, clipOffset.y + size.y * 0.5f);
		if (dx == 0f && dy == 0f)
			return false;
		Vector3 offset = new Vector3(dx, dy, 0f);
		targetBounds.center = targetBounds.center + offset;
		if (immediate)
			target.localPosition = target.localPosition + offset;
		else
			SpringPosition.Begin(target.gameObject, target.localPosition + offset, 13f);
		return true;
	}

	/// <summary>How far [min, max] must move to lie within the area (to its low edge when too wide).</summary>
	static float Offset(float min, float max, float areaMin, float areaMax)
	{
		if (max - min > areaMax - areaMin || min < areaMin)
			return areaMin - min;
		if (max > areaMax)
			return areaMax - max;
		return 0f;
	}
}
