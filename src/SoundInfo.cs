using UnityEngine;

/// <summary>
/// A looping sound that the sound manager keeps, with its own share of the volume.
/// </summary>
public class SoundInfo
{
	public GameObject obj;
	public float vol;
}
