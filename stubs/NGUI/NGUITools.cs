// Stand-in for NGUI's NGUITools: helpers for widgets.
using UnityEngine;

public static class NGUITools
{
	/// <summary>A box collider the size of the object's widget, so that touches reach it.</summary>
	public static BoxCollider AddWidgetCollider(GameObject go)
	{
		BoxCollider box = go.GetComponent<BoxCollider>();
		if (box == null)
			box = go.AddComponent<BoxCollider>();
		UIWidget widget = go.GetComponent<UIWidget>();
		Vector3 size = widget == null ? Vector3.zero : new Vector3(widget.width, widget.height, 0f);
		box.bounds = new Bounds(go.transform.position, size);
		return box;
	}
}
