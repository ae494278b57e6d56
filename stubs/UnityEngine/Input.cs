// Stand-in for Unity's Input: keys and touches that the host presses for one frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static readonly HashSet<KeyCode> s_down = new HashSet<KeyCode>();
		static Touch[] s_touches = new Touch[0];

		public static bool GetKeyDown(KeyCode key)
		{
			return s_down.Contains(key);
		}

		public static bool GetKey(KeyCode key)
		{
			return s_down.Contains(key);
		}

		public static bool anyKey
		{
			get { return s_down.Count > 0 || s_touches.Length > 0; }
		}

		public static Touch[] touches
		{
			get { return (Touch[])s_touches.Clone(); }
		}

		public static int touchCount
		{
			get { return s_touches.Length; }
		}

		/// <summary>For the host: the key is down during the next frame.</summary>
		public static void PressKey(KeyCode key)
		{
			s_down.Add(key);
		}

		/// <summary>For the host: these fingers touch the screen during the next frame.</summary>
		public static void SetTouches(params Touch[] p_touches)
		{
			s_touches = p_touches;
		}

		internal static void EndFrame()
		{
			s_down.Clear();
			s_touches = new Touch[0];
		}
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		None = 0,
		Return = 13,
		Escape = 27,
		F1 = 282
	}
}
