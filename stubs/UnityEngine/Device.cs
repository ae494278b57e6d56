// Stand-ins for Unity's device and quality settings: plain state that the game sets and reads.
namespace UnityEngine
{
	/// <summary>
	/// Every setting starts at zero here, not at a quality level's values as in Unity.
	/// </summary>
	public static class QualitySettings
	{
		public static int vSyncCount;
		public static int antiAliasing;
		public static AnisotropicFiltering anisotropicFiltering;
		public static BlendWeights blendWeights;
		public static float lodBias;
		public static int maximumLODLevel;
		public static int particleRaycastBudget;
		public static int pixelLightCount;
		public static bool realtimeReflectionProbes;
		public static int shadowCascades;
		public static float shadowDistance;
		public static float shadowNearPlaneOffset;
		public static ShadowProjection shadowProjection;
		public static bool softVegetation;
		public static int asyncUploadTimeSlice;
		public static int asyncUploadBufferSize;
	}

	public enum AnisotropicFiltering
	{
		Disable,
		Enable,
		ForceEnable
	}

	public enum BlendWeights
	{
		OneBone = 1,
		TwoBones = 2,
		FourBones = 4
	}

	public enum ShadowProjection
	{
		CloseFit,
		StableFit
	}

	public static class SystemInfo
	{
		public static string deviceModel = "Stand-in device";
		public static string operatingSystem = System.Environment.OSVersion.ToString();
		/// <summary>This machine's id, the same on every run (a hash of its name).</summary>
		public static string deviceUniqueIdentifier = System.Convert.ToHexString(
			System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(System.Environment.MachineName))).ToLowerInvariant();
	}

	public static class Caching
	{
		public static long maximumAvailableDiskSpace;
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		DontShow = -1,
		Large = 0,
		InversedLarge = 1,
		Small = 2,
		InversedSmall = 3
	}
}
