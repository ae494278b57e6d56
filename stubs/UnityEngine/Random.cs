// Stand-in for Unity's Random. A clean world (Engine.Reset) starts it from the same seed, so a
// run is repeatable.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_random = new System.Random();

		public static void InitState(int seed)
		{
			s_random = new System.Random(seed);
		}

		/// <summary>A number from min up to and including max.</summary>
		public static float Range(float min, float max)
		{
			return min + (float)s_random.NextDouble() * (max - min);
		}

		/// <summary>A whole number from min up to, but not including, max.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : s_random.Next(min, max);
		}
	}
}
