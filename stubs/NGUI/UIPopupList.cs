// Stand-in for NGUI's UIPopupList: a drop-down list of items; the chosen one is its value, and
// a change calls onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	public static UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem == value)
				return;
			mSelectedItem = value;
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}
}
