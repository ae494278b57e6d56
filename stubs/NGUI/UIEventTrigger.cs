// Stand-in for NGUI's UIEventTrigger: calls its lists of EventDelegates when the touch events
// that NGUI sends to its object (OnClick, OnPress) arrive.
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
	public static UIEventTrigger current;

	public List<EventDelegate> onPress = new List<EventDelegate>();
	public List<EventDelegate> onRelease = new List<EventDelegate>();
	public List<EventDelegate> onClick = new List<EventDelegate>();

	void OnPress(bool pressed)
	{
		Fire(pressed ? onPress : onRelease);
	}

	void OnClick()
	{
		Fire(onClick);
	}

	void Fire(List<EventDelegate> list)
	{
		current = this;
		EventDelegate.Execute(list);
		current = null;
	}
}
