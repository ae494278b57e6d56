// Stand-in for NGUI's EventDelegate: a callback that a widget calls (on click, on change, when a
// tween ends): a delegate, or a method of a script called by its name.
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EventDelegate
{
	public delegate void Callback();

	public MonoBehaviour target;
	public string methodName;
	public bool oneShot;

	[NonSerialized] Callback mCallback;

	public EventDelegate()
	{
	}

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		this.target = target;
		this.methodName = methodName;
	}

	public bool isValid
	{
		get { return mCallback != null || (target && !string.IsNullOrEmpty(methodName)); }
	}

	/// <summary>Calls it; a script's method runs only while the script is there.</summary>
	public bool Execute()
	{
		if (mCallback != null)
		{
			mCallback();
			return true;
		}
		if (target && !string.IsNullOrEmpty(methodName))
		{
			target.SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
			return true;
		}
		return false;
	}

	/// <summary>Calls each in turn; a one-shot one is taken off the list once called.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
			return;
		foreach (EventDelegate del in list.ToArray())
		{
			if (del == null)
				continue;
			del.Execute();
			if (del.oneShot)
				list.Remove(del);
		}
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		return Add(list, callback, false);
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		EventDelegate del = new EventDelegate(callback);
		del.oneShot = oneShot;
		list.Add(del);
		return del;
	}

	public static void Set(List<EventDelegate> list, Callback callback)
	{
		list.Clear();
		Add(list, callback);
	}
}
