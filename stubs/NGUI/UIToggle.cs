// Stand-in for NGUI's UIToggle: a check box, or one of a group of which one is on (group > 0).
// A click turns it over (a grouped one only on); each change calls onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	public static UIToggle current;

	public int group;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] bool mValue;

	public bool value
	{
		get { return mValue; }
		set
		{
			if (mValue == value)
				return;
			mValue = value;
			if (value && group != 0)
				foreach (UIToggle other in FindObjectsOfType<UIToggle>())
					if (other != this && other.group == group)
						other.value = false;
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}

	void OnClick()
	{
		if (group == 0 || !value)
			value = !value;
	}
}
