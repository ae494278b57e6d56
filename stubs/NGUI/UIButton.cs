// Stand-in for NGUI's UIButton: a click calls its onClick EventDelegates while it is enabled. A
// disabled button takes no touches (its collider, when it has one, is turned off).
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	bool mEnabled = true;

	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return enabled && mEnabled && (col == null || col.enabled);
		}
		set
		{
			mEnabled = value;
			Collider col = GetComponent<Collider>();
			if (col != null)
				col.enabled = value;
		}
	}

	void OnClick()
	{
		if (!isEnabled)
			return;
		current = this;
		EventDelegate.Execute(onClick);
		current = null;
	}
}
