// Stand-in for Unity's coroutine and yield instructions, resumed by the frame loop (Engine).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_owner;
		internal readonly IEnumerator m_root;
		internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
		internal string m_methodName;
		internal object m_wait;
		internal float m_waitUntil;
		internal int m_waitFrame;
		internal bool m_done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_owner = owner;
			m_root = routine;
			m_stack.Push(routine);
		}

		internal void Stop()
		{
			m_done = true;
			m_owner.m_coroutines.Remove(this);
		}
	}

	/// <summary>Resumes after that many seconds of scaled game time.</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_seconds;

		public WaitForSeconds(float seconds)
		{
			m_seconds = seconds;
		}
	}

	/// <summary>Resumes after LateUpdate of the same frame.</summary>
	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	/// <summary>An asset being loaded from a bundle.</summary>
	public class AssetBundleRequest : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public Object asset { get; internal set; }
	}
}
