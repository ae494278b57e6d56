using UnityEngine;

/// <summary>
/// The game's random numbers, from the engine's.
/// </summary>
public static class RandomGenerator
{
	/// <summary>From min up to and including max.</summary>
	public static int GetRandomNumber(int p_min, int p_max)
	{
		return Random.Range(p_min, p_max + 1);
	}
}
