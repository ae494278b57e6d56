// Stand-in for NGUI's UICenterOnChild: on a scroll view's grid, scrolls the view so that one child
// sits at the view's centre, and tells onCenter which.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;

	public GameObject centeredObject { get; private set; }

	public void CenterOn(Transform target)
	{
		if (target == null)
			return;
		Transform view = transform.parent != null ? transform.parent : transform;
		Vector3 local = view.InverseTransformPoint(target.position);
		view.localPosition = new Vector3(-local.x, -local.y, view.localPosition.z);
		UIPanel panel = view.GetComponent<UIPanel>();
		if (panel != null)
			panel.clipOffset = new Vector2(local.x, local.y);
		centeredObject = target.gameObject;
		if (onCenter != null)
			onCenter(centeredObject);
	}
}
