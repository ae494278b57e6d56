using System.Collections;
using UnityEngine;

/// <summary>
/// One sound being played: it starts after its delay and, unless it is managed or loops, removes
/// its object when the clip ends.
/// </summary>
public class SoundGripper : MonoBehaviour
{
	public AudioSource Source { get; private set; }

	private float m_fDelay;
	private bool m_bManaged;

	public void Init(AudioSource p_source, float p_delay, bool p_managed)
	{
		Source = p_source;
		m_fDelay = p_delay;
		m_bManaged = p_managed;
	}

	IEnumerator Start()
	{
		if (m_fDelay > 0f)
			yield return new WaitForSeconds(m_fDelay);
		Source.Play();
		if (m_bManaged || Source.loop)
			yield break;
		yield return new WaitForSeconds(Source.clip == null ? 0f : Source.clip.length);
		Destroy(gameObject);
	}
}
