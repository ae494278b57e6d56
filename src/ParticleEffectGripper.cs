using UnityEngine;

/// <summary>
/// One particle effect being played.
/// </summary>
public class ParticleEffectGripper : MonoBehaviour
{
	public ParticleSystem ParticleEffect;

	public void SetActive(bool p_active)
	{
		gameObject.SetActive(p_active);
	}
}
