// Stand-in for Unity's Time: a clock that advances by a fixed step (1/30 s) each frame, scaled by timeScale.
namespace UnityEngine
{
	public static class Time
	{
		static double s_time;
		static double s_unscaledTime;

		public static float timeScale = 1f;

		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static int frameCount { get; private set; }

		public static float time
		{
			get { return (float)s_time; }
		}

		/// <summary>Real time in Unity; here it advances by one unscaled step each frame.</summary>
		public static float realtimeSinceStartup
		{
			get { return (float)s_unscaledTime; }
		}

		internal static void Advance()
		{
			frameCount++;
			unscaledDeltaTime = Engine.FrameTime;
			deltaTime = Engine.FrameTime * timeScale;
			s_time += deltaTime;
			s_unscaledTime += unscaledDeltaTime;
		}

		internal static void Reset()
		{
			s_time = 0;
			s_unscaledTime = 0;
			timeScale = 1f;
			deltaTime = 0f;
			unscaledDeltaTime = 0f;
			frameCount = 0;
		}
	}
}
