// Stand-in for NGUI's NGUIMath: the bounds of the widgets under an object, in another object's space.
using UnityEngine;

public static class NGUIMath
{
	/// <summary>
	/// The box around every active widget under content (each its width by height about its
	/// place), in relativeTo's space; an empty box at content's place when there is none.
	/// </summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		bool found = false;
		Bounds bounds = new Bounds(relativeTo.InverseTransformPoint(content.position), Vector3.zero);
		foreach (UIWidget widget in content.GetComponentsInChildren<UIWidget>())
		{
			Transform t = widget.transform;
			Vector3 half = new Vector3(widget.width * 0.5f, widget.height * 0.5f, 0f);
			foreach (Vector3 corner in new Vector3[] { new Vector3(-half.x, -half.y, 0f), new Vector3(half.x, half.y, 0f) })
			{
				Vector3 point = relativeTo.InverseTransformPoint(t.TransformPoint(corner));
				if (!found)
				{
					bounds = new Bounds(point, Vector3.zero);
					found = true;
				}
				else
				{
					bounds.Encapsulate(point);
				}
			}
		}
		return bounds;
	}
}
