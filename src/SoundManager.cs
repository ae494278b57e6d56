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

	/// <summary>The sound options (PlayerPrefs OptionBGM, OptionSound; 1 on, 0 off) take effect.</summary>
	public void RefreshOption()
	{
		bool bgm = PlayerPrefs.GetInt("OptionBGM", 1) == 1;
		bool sound = PlayerPrefs.GetInt("OptionSound", 1) == 1;
		m_BGM.volume = bgm ? 1f : 0f;
		if (csSoundMgr.instance != null)
		{
			csSoundMgr.instance.Mute(SOUND_KIND.BG, !bgm);
			csSoundMgr.instance.Mute(SOUND_KIND.EFFECT, !sound);
		}
	}
}
