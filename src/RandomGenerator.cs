/// <summary>
/// The game's random numbers.
/// </summary>
public static class RandomGenerator
{
	private static System.Random s_random = new System.Random();

	/// <summary>From min up to and including max.</summary>
	public static int GetRandomNumber(int p_min, int p_max)
	{
		return s_random.Next(p_min, p_max + 1);
	}
}
