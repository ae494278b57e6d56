using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's scenes: which one is on and which is next, the game manager of the one that is on,
/// its slow motion, its busy indicator and the stage events it plays.
/// </summary>
public class csSceneMgr : MonoBehaviour
{
	private static csSceneMgr _instance;
	public static csSceneMgr instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType(typeof(csSceneMgr)) as csSceneMgr;
			return _instance;
		}
	}

	/// <summary>The scene of each GAME_SCENE_TYPE, by its number; scene 0 is the start.</summary>
	private static readonly string[] SceneNames = { "Start", "Login", "Prologue", "Lobby", "Dungeon", "PvP", "Tower", "Forge", "Cinema", "Language", "MapTool" };

	public GAME_SCENE_TYPE m_eGameType = GAME_SCENE_TYPE.NONE;
	private GAME_SCENE_TYPE m_eNextSceneType = GAME_SCENE_TYPE.NONE;
	private csGameManager_Root m_GameManager;
	private bool m_bSlow;
	private bool m_bIndicator;

	void OnApplicationQuit()
	{
		_instance = null;
	}

	public void LoadScene(GAME_SCENE_TYPE p_type)
	{
		m_eNextSceneType = p_type;
		SceneManager.LoadScene(SceneNames[(int)p_type]);
	}

	public void SetSceneType(GAME_SCENE_TYPE p_type)
	{
		m_eGameType = p_type;
	}

	public GAME_SCENE_TYPE GetSceneType()
	{
		return m_eGameType;
	}

	public GAME_SCENE_TYPE GetNextSceneType()
	{
		return m_eNextSceneType;
	}

	public bool isPveMode()
	{
		return m_eGameType == GAME_SCENE_TYPE.DUNGEON;
	}

	public bool isShowLog()
	{
		return csAccountMgr.instance.bShowLog;
	}

	public void ActiveIndicator(bool p_active)
	{
		m_bIndicator = p_active;
	}

	/// <summary>The game manager of the scene that is on, if it has one.</summary>
	public csGameManager_Root GetGameManager()
	{
		if (m_GameManager == null)
			m_GameManager = FindObjectOfType(typeof(csGameManager_Root)) as csGameManager_Root;
		return m_GameManager;
	}

	public bool isActiveSlow()
	{
		return m_bSlow;
	}

	/// <summary>Slows the game by the slow table's row for its time, counted in real time.</summary>
	public void ActiveSlow(int p_index)
	{
		ResSlow slow = ResourceManager.instance.GetResSlow(p_index);
		if (slow == null || m_bSlow)
			return;
		StartCoroutine(SlowMotion(slow));
	}

	IEnumerator SlowMotion(ResSlow p_slow)
	{
		m_bSlow = true;
		Time.timeScale = p_slow.Speed;
		float elapsed = 0f;
		while (elapsed < p_slow.Time)
		{
			yield return null;
			elapsed += Time.unscaledDeltaTime;
		}
		Time.timeScale = 1f;
		m_bSlow = false;
	}

	/// <summary>A stage event: the talk of that number.</summary>
	public void ActiveUITalk(int p_index)
	{
		Debug.Log("UI talk " + p_index, GameLogType.StoryTalk);
	}

	/// <summary>A stage event: the movie of that number, when the movie table has it.</summary>
	public bool ActiveMovie(int p_index)
	{
		ResMovie movie = ResourceManager.instance.GetResMovie(p_index);
		if (movie == null)
			return false;
		Debug.Log("movie " + p_index, GameLogType.Event);
		return true;
	}

	/// <summary>A stage event: a pause of that many seconds.</summary>
	public void ActiveDelay(int p_seconds)
	{
		Debug.Log("delay " + p_seconds, GameLogType.Event);
	}
}
