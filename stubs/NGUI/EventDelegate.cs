// Stand-in for NGUI's EventDelegate: a callback that a widget calls (on click, on change, when a
// tween ends): a delegate, or a method of a script called by its name, with the values of its
// parameters (each a field or property of an object, or the object itself) when it has some.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
	public delegate void Callback();

	/// <summary>A value handed to the method: the object's field or property of that name, else the object.</summary>
	[Serializable]
	public class Parameter
	{
		public UnityEngine.Object obj;
		public string field;

		public object value
		{
			get
			{
				if (obj == null || string.IsNullOrEmpty(@field))
					return obj;
				PropertyInfo property = obj.GetType().GetProperty(@field);
				if (property != null)
					return property.GetValue(obj);
				FieldInfo member = obj.GetType().GetField(@field);
				return member != null ? member.GetValue(obj) : null;
			}
		}
	}

	public MonoBehaviour target;
	public string methodName;
	public Parameter[] parameters;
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
			if (parameters != null && parameters.Length > 0)
				return Call();
			target.SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
			return true;
		}
		return false;
	}

	/// <summary>The target's method of that name that takes as many values as there are parameters.</summary>
	bool Call()
	{
		object[] values = Array.ConvertAll(parameters, p => p.value);
		foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if (method.Name != methodName || method.GetParameters().Length != values.Length)
				continue;
			try
			{
				method.Invoke(target, values);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}
		Debug.LogError("Method " + methodName + " with " + values.Length + " parameters not found on " + target.GetType().Name);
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
