// Stand-in for NGUI's UIProgressBar: a bar filled from 0 to 1; each change calls onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	public static UIProgressBar current;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			float clamped = Mathf.Clamp01(value);
			if (mValue == clamped)
				return;
			mValue = clamped;
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}
}
