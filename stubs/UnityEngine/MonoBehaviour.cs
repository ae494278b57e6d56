// Stand-in for Unity's MonoBehaviour: scripts, with coroutines and Invoke run by the frame loop (Engine).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_started;
		internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();
		internal readonly List<Engine.Invocation> m_invokes = new List<Engine.Invocation>();

		/// <summary>Runs at once up to the first yield; the frame loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!m_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine);
			m_coroutines.Add(co);
			Engine.Resume(co);
			return co;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			IEnumerator routine = Engine.Call(this, methodName, value, value != null) as IEnumerator;
			Coroutine co = routine == null ? null : StartCoroutine(routine);
			if (co != null)
				co.m_methodName = methodName;
			return co;
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null)
				routine.Stop();
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine co in m_coroutines.ToArray())
				if (co.m_root == routine)
					co.Stop();
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine co in m_coroutines.ToArray())
				if (co.m_methodName == methodName)
					co.Stop();
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in m_coroutines.ToArray())
				co.Stop();
		}

		public void Invoke(string methodName, float time)
		{
			m_invokes.Add(new Engine.Invocation(methodName, Time.time + time, -1f));
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			m_invokes.Add(new Engine.Invocation(methodName, Time.time + time, repeatRate));
		}

		public void CancelInvoke()
		{
			m_invokes.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			m_invokes.RemoveAll(i => i.MethodName == methodName);
		}

		public bool IsInvoking()
		{
			return m_invokes.Count > 0;
		}

		public bool IsInvoking(string methodName)
		{
			return m_invokes.Exists(i => i.MethodName == methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
