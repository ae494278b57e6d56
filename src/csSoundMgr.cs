/*
 * Persistent sound manager that keeps three lists of looping sound entries (background, effect and
 * run) and applies volume and mute settings to their AudioSources. Volumes and mute flags come
 * from csFileMgr's option record scaled by 0.01 into floats, and SetVolume writes them back scaled
 * by 100. The run kind shares the effect volume and mute fields throughout. One-shot sounds go
 * through SoundContainer.StaticSFX, and the BGM play, pause and stop calls are also forwarded to
 * SoundManager.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;

public class csSoundMgr : MonoBehaviour {

	private static csSoundMgr _instance = null;
	/// <summary>
	/// Finds an existing csSoundMgr in the scene on first use and never creates one, so it is null
	/// when none is present.
	/// </summary>
	public static csSoundMgr instance
	{
		get 
		{
			if ( null == _instance )
			{
				_instance = FindObjectOfType( typeof(csSoundMgr) ) as csSoundMgr;
			}
			return _instance;
		}
	}
	
	
	//-------------------------------------------------

	void OnApplicationQuit()
	{
		_instance = null;
	}

	void Awake()
	{
		// Applies to the component's GameObject, which survives scene loads.
		DontDestroyOnLoad (this);
	}

	/// <summary>
	/// Gates GetLengthByTableID, which returns 0 while this is false.
	/// </summary>
	private bool bInit = true;
	public void SetInit () {
		bInit = true;
	}
	void Start()
	{	
		// The root is created only if none is set yet.
		if( null == m_objSoundRoot )
		{
			m_objSoundRoot = new GameObject("SOUNDROOT");
		}
		// Reads the options, so csFileMgr must already hold them when Start runs.
		UpdateVolume();
	}

	private ArrayList aLoopSoundList_BG = new ArrayList();
	private ArrayList aLoopSoundList_EF = new ArrayList();
	private ArrayList aLoopSoundList_RUN = new ArrayList();

	private float m_EFVol;	
	private float m_BGVol;
	private bool m_EFMute;
	private bool m_BGMute;
	private Dictionary<int, float> m_OverlapSndMap = new Dictionary<int, float>();
	private float OverlapMuteTime = 0.02f;


	GameObject m_objSoundRoot = null;
	
	public void UpdateVolume()
	{
		// The global listener stays at full volume; per-kind levels are set on each AudioSource
		// instead.
		AudioListener.volume = 1;
		
		// Stored option values are scaled by 0.01, e.g. an ef_vol of 80 gives 0.8.
		m_EFVol = csFileMgr.instance.GetOptionInfo().ef_vol * 0.01f;
		m_BGVol = csFileMgr.instance.GetOptionInfo().bg_vol * 0.01f;

		// A positive stored flag means sound is on, so zero or a negative value means muted.
		m_BGMute = csFileMgr.instance.GetOptionInfo().bg_mute > 0 ? false : true;
		m_EFMute = csFileMgr.instance.GetOptionInfo().ef_mute > 0 ? false : true;
	}

	public float GetLengthByTableID(int table_id)
	{
		// Table id 0 returns 0 without any lookup.
		if (!bInit || table_id == 0)
			return 0;

		ResSound sound = ResourceManager.instance.GetResSound(table_id);
		// The clip comes from the sound record's Path and Name plus ".ogg"; a failed load returns
		// 0.
		AudioClip clip = ResManager.Load<AudioClip>(sound.Path, sound.Name+".ogg",true);
		if ( clip )
		{
			return clip.length;
		}		
		return 0;
	}


	public void StopBGM()
	{
		_StopBGM ( SOUND_KIND.BG );
		// Stops both this class's BG loops and SoundManager's BGM.
		MonoSingletonWithCreate<SoundManager>.Instance.StopBGM ();
	}

	void _StopBGM(SOUND_KIND eKind)
	{
		switch( eKind )
		{
			// The effect kind has no stop handling; only BG and RUN lists are touched.
			case SOUND_KIND.EFFECT:{}break;
			case SOUND_KIND.BG :
			{
				int count = aLoopSoundList_BG.Count;
				for( int i = 0; i < count; i ++ )
				{
					SoundInfo infosnd = aLoopSoundList_BG[i] as SoundInfo;
					if( null != infosnd && null != infosnd.obj )
					{
						AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
						if( sound )
						{
							sound.Stop();
						}
					}
				}
			}
			break;
			case SOUND_KIND.RUN :
			{
				int count = aLoopSoundList_RUN.Count;
				for( int i = 0; i < count; i ++ )
				{
					SoundInfo infosnd = aLoopSoundList_RUN[i] as SoundInfo;
					if( null != infosnd && null != infosnd.obj )
					{
						AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
						if( sound )
						{
							sound.Stop();
						}
					}
				}
			}
			break;
		}
	}
		
	public void PauseBGM()
	{
		_PauseBGM ( SOUND_KIND.BG );
		MonoSingletonWithCreate<SoundManager>.Instance.PauseBGM ();
	}
	
	void _PauseBGM(SOUND_KIND eKind)
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT:{}break;
		// BG sources are paused without condition, but RUN sources only while they are playing.
		case SOUND_KIND.BG:
		{
			int count = aLoopSoundList_BG.Count;
			for( int i = 0; i < count; i ++ )
			{
				SoundInfo infosnd = aLoopSoundList_BG[i] as SoundInfo;
				if( null != infosnd && null != infosnd.obj )
				{
					AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
					if( sound )
					{
						sound.Pause();
					}
				}
			}
		}
			break;
		case SOUND_KIND.RUN:
			{
				int count = aLoopSoundList_RUN.Count;
				for( int i = 0; i < count; i ++ )
				{
					SoundInfo infosnd = aLoopSoundList_RUN[i] as SoundInfo;
					if( null != infosnd && null != infosnd.obj )
					{
						AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
						if( sound )
						{
							if (sound.isPlaying)
								sound.Pause();
						}
					}
				}
			}
			break;
		}
	}

	public void PlayBGM()
	{
		_PlaySound ( SOUND_KIND.BG );
		MonoSingletonWithCreate<SoundManager>.Instance.PlayBGM ();
	}

	public void PlayRun()
	{
		_PlaySound ( SOUND_KIND.RUN );
	}

	public void PauseRun()
	{
		_PauseBGM ( SOUND_KIND.RUN );
	}
	
	void _PlaySound(SOUND_KIND eKind)
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT:{}break;
		case SOUND_KIND.BG :
		{
			int count = aLoopSoundList_BG.Count;
			for( int i = 0; i < count; i ++ )
			{
				SoundInfo infosnd = aLoopSoundList_BG[i] as SoundInfo;
				if( null != infosnd && null != infosnd.obj )
				{
					AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
					if( sound )
					{
						sound.Play();
					}
				}
			}
		}
		break;
		case SOUND_KIND.RUN :
		{
			int count = aLoopSoundList_RUN.Count;
			for( int i = 0; i < count; i ++ )
			{
				SoundInfo infosnd = aLoopSoundList_RUN[i] as SoundInfo;
				if( null != infosnd && null != infosnd.obj )
				{
					AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
					if( sound )
					{
						// A RUN source that is already playing is left alone, because Play would
						// restart it from the beginning.
						if (sound.isPlaying == false)
							sound.Play();
					}
				}
			}
		}
		break;
		}
	}


	public SoundGripper Play(SOUND_TYPE eType, bool localRes = false, bool infinity = false)
	{
		// The enum value serves as the table id, and infinity goes in the slot where PlaybyTableID
		// passes bManaged.
		return SoundContainer.StaticSFX((int)eType, 0, null, infinity, localRes);
	}

	public SoundGripper PlaybyTableID(int table_id, float Delay=0, bool bManaged=false)
	{
		return SoundContainer.StaticSFX( table_id, Delay, null,  bManaged, false );
	}

	public void ClearSound()
	{
		_ClearSound ( SOUND_KIND.BG );
		_ClearSound ( SOUND_KIND.EFFECT );
		_ClearSound ( SOUND_KIND.RUN );
		
		m_OverlapSndMap.Clear ();
	}

	/// <summary>
	/// For each kind, every entry's source is stopped and its object destroyed, then the list is
	/// emptied, so entries are unusable afterwards.
	/// </summary>
	void _ClearSound(SOUND_KIND eKind)
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT :
			{
				int count = aLoopSoundList_EF.Count;
				for( int i = 0; i < count; i ++ )
				{
					SoundInfo infosnd = aLoopSoundList_EF[i] as SoundInfo;
					if( null != infosnd && null != infosnd.obj )
					{
						AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
						if( sound )
						{
							sound.Stop();
						}
						
						GameObject.Destroy( infosnd.obj);
					}
				}
				aLoopSoundList_EF.Clear();
			}
			break;
		case SOUND_KIND.BG :
			{
				int count = aLoopSoundList_BG.Count;
				for( int i = 0; i < count; i ++ )
				{
					SoundInfo infosnd = aLoopSoundList_BG[i] as SoundInfo;
					if( null != infosnd && null != infosnd.obj )
					{
						AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
						if( sound )
						{
							sound.Stop();
						}
						
						GameObject.Destroy( infosnd.obj);
					}
				}
				aLoopSoundList_BG.Clear();
			}
			break;
		case SOUND_KIND.RUN :
			{
				int count = aLoopSoundList_RUN.Count;
				for( int i = 0; i < count; i ++ )
				{
					SoundInfo infosnd = aLoopSoundList_RUN[i] as SoundInfo;
					if( null != infosnd && null != infosnd.obj )
					{
						AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
						if( sound )
						{
							sound.Stop();
						}
						
						GameObject.Destroy( infosnd.obj);
					}
				}
				aLoopSoundList_RUN.Clear();
			}
			break;
		}
	}

	/// <summary>
	/// The applied level is the kind's volume times the entry's own vol, e.g. 0.5 × 0.8 = 0.4; mute
	/// forces 0 whatever the volumes are.
	/// </summary>
	void _SetVolume(SOUND_KIND eKind)
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT :
		{
			int count = aLoopSoundList_EF.Count;
			for( int i = 0; i < count; i ++ )
			{
				SoundInfo infosnd = aLoopSoundList_EF[i] as SoundInfo;
				if( null != infosnd && null != infosnd.obj )
				{
					AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
					if( sound )
					{
						if( m_EFMute)
						{
							sound.volume = 0;
						}
						else
						{
							sound.volume = m_EFVol * infosnd.vol;
						}
					}
				}
			}
		}
			break;
		case SOUND_KIND.BG :
		{
			int count = aLoopSoundList_BG.Count;
			for( int i = 0; i < count; i ++ )
			{
				SoundInfo infosnd = aLoopSoundList_BG[i] as SoundInfo;
				if( null != infosnd && null != infosnd.obj )
				{
					AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
					if( sound )
					{
						if( m_BGMute)
						{
							sound.volume = 0;
						}
						else
						{
							sound.volume = m_BGVol * infosnd.vol;
						}
					}
				}
			}
		}
			break;
		case SOUND_KIND.RUN :
		{
			int count = aLoopSoundList_RUN.Count;
			for( int i = 0; i < count; i ++ )
			{
				SoundInfo infosnd = aLoopSoundList_RUN[i] as SoundInfo;
				if( null != infosnd && null != infosnd.obj )
				{
					AudioSource sound = infosnd.obj.GetComponent<AudioSource>();
					if( sound )
					{
						// RUN entries use the effect mute flag and effect volume.
						if( m_EFMute)
						{
							sound.volume = 0;
						}
						else
						{
							sound.volume = m_EFVol * infosnd.vol;
						}
					}
				}
			}
		}
		break;
		}
	}

	public float GetVolume( SOUND_KIND eKind )
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT:
		{
			return m_EFVol;
		}
		case SOUND_KIND.BG:
		{
			return m_BGVol;
		}
		case SOUND_KIND.RUN:
		{
			// RUN reports the effect volume.
			return m_EFVol;
		}
		}
		// An unknown kind gives 0.
		return 0;
	}

	public void SetVolume( SOUND_KIND eKind, float vol )
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT:
		{
			m_EFVol = vol;
			_SetVolume( SOUND_KIND.EFFECT );
			
			// Written back times 100 and truncated toward zero, e.g. 0.456 becomes 45.
			csFileMgr.instance.GetOptionInfo().ef_vol = (int)(vol * 100);
		}
			break;
		case SOUND_KIND.BG:
		{
			m_BGVol = vol;
			_SetVolume( SOUND_KIND.BG );
			
			csFileMgr.instance.GetOptionInfo().bg_vol = (int)(vol * 100);
		}
			break;
		case SOUND_KIND.RUN:
		{
			// RUN overwrites the shared effect volume and option, but only RUN loops are refreshed
			// at once; effect loops pick up the new level the next time they are set.
			m_EFVol = vol;
			_SetVolume( SOUND_KIND.RUN );
			
			csFileMgr.instance.GetOptionInfo().ef_vol = (int)(vol * 100);
		}
		
		break;
		}
	}
	
	public void Mute( SOUND_KIND eKind, bool bMute )
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT:
		{
			m_EFMute = bMute;
			_SetVolume( SOUND_KIND.EFFECT );
		}
			break;
		case SOUND_KIND.BG:
		{
			m_BGMute = bMute;
			_SetVolume( SOUND_KIND.BG );
		}
			break;
		case SOUND_KIND.RUN:
		{
			// Muting RUN sets the shared effect flag, but only RUN loops are updated now.
			m_EFMute = bMute;
			_SetVolume( SOUND_KIND.RUN );
		}
		break;
		}
	}
	
	public bool isMute( SOUND_KIND eKind )
	{
		switch( eKind )
		{
		case SOUND_KIND.EFFECT:
		{
			return m_EFMute;
		}
		case SOUND_KIND.BG:
		{
			return m_BGMute;
		}
		case SOUND_KIND.RUN:
		{
			return m_EFMute;
		}
		
		}
		// An unknown kind reports not muted.
		return false;
	}
		

}
