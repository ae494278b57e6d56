// Stand-in for Unity's Screen: plain state that the code sets and reads.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static bool fullScreen { get; set; }
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

		public static void SetResolution(int p_width, int p_height, bool p_fullscreen)
		{
			// Takes effect at once; Unity applies it when the frame ends.
			width = p_width;
			height = p_height;
			fullScreen = p_fullscreen;
		}

		internal static void Reset()
		{
			SetResolution(1280, 720, false);
			sleepTimeout = SleepTimeout.SystemSetting;
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
}
