using UnityEngine;

/// <summary>
/// The background music of the scene.
/// </summary>
public class SoundManager : MonoSingletonWithCreate<SoundManager>
{
	private AudioSource m_BGM;

	protected override void Awake()
	{
		base.Awake();
		m_BGM = gameObject.AddComponent<AudioSource>();
		m_BGM.loop = true;
	}

	public void StopBGM()
	{
		m_BGM.Stop();
	}

	public void PauseBGM()
	{
		m_BGM.Pause();
	}

	public void PlayBGM()
	{
		if (m_BGM.clip != null)
			m_BGM.Play();
	}
}
