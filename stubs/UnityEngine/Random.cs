// Stand-in for Unity's Random.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_random = new System.Random();

		/// <summary>A number from min up to and including max.</summary>
		public static float Range(float min, float max)
		{
			return min + (float)s_random.NextDouble() * (max - min);
		}
	}
}
