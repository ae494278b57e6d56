using System.Collections;
using System.Collections.Generic;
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

	private bool m_bPushA;
	private bool m_bPushB;
	private float m_fMyObjAliveTime;

	public GAME_SCENE_TYPE GetCurrentSceneType()
	{
		return m_eGameType;
	}

	static GameUnitManager Units
	{
		get { return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance; }
	}

	/// <summary>The objects of that side's heroes, the one played first (each with its character info).</summary>
	public IList<GameObject> GetPlayerList(int p_team)
	{
		List<GameObject> list = new List<GameObject>();
		foreach (PlayerUnit player in Units.GetPlayers(p_team))
		{
			player.GetCharInfo();
			list.Add(player.gameObject);
		}
		return list;
	}

	/// <summary>Who the hero the player plays is; null when none plays.</summary>
	public csCharInfo GetMyCharInfo()
	{
		PlayerUnit avatar = Units.Avatar as PlayerUnit;
		return avatar != null ? avatar.GetCharInfo() : null;
	}

	/// <summary>Whether the hero played may be tagged out now.</summary>
	public bool isAbleTag()
	{
		csGameManager_Root root = GetGameManager();
		return root != null && root.Avatar != null && root.IsAbleTagSystem() && root.Avatar.IsTagable();
	}

	/// <summary>
	/// The hero in that place of the side's party comes in where the hero played stands, and is
	/// played from now on, on auto as the button says; the other one leaves, takes its place in the
	/// party and is nobody's target. The HUD is told (SET_MY_CHAR).
	/// </summary>
	public void Tag(int p_order, int p_team)
	{
		List<PlayerUnit> players = Units.GetPlayers(p_team);
		if (p_order <= 0 || p_order >= players.Count || players[0] == null || players[p_order].IsDied())
			return;
		PlayerUnit outgoing = players[0];
		PlayerUnit incoming = players[p_order];
		Vector3 pos = outgoing.GetPosition();
		outgoing.IsInput = false;
		outgoing.gameObject.SetActive(false);
		incoming.gameObject.SetActive(true);
		incoming.SetPosition(pos);
		incoming.IsInput = true;
		incoming.SetCtrlState(typeof(CharCtrlState_Ready));
		Units.Swap(outgoing, incoming);
		GetGameManager().UpdateAutoMode();
		foreach (CharUnit unit in FindObjectsOfType<CharUnit>())
			if (unit.Target == outgoing)
				unit.SetTarget(null);
		IronUI.IronInGameMessage.SetMyChar();
	}

	/// <summary>A: the hero attacks with its first combo, again and again while A is held.</summary>
	public void PushA()
	{
		m_bPushA = true;
		Attack(SkillType.Combo_A);
	}

	public void ReleaseA()
	{
		m_bPushA = false;
	}

	/// <summary>B: the hero attacks with its second combo, again and again while B is held.</summary>
	public void PushB()
	{
		m_bPushB = true;
		Attack(SkillType.Combo_B);
	}

	public void ReleaseB()
	{
		m_bPushB = false;
	}

	/// <summary>G: the hero takes its action (its guard) and holds it until G is let go.</summary>
	public void PushG()
	{
		PlayerUnit avatar = Units.Avatar as PlayerUnit;
		if (avatar == null || avatar.GetCurrentCtrlState() is PlayerCtrlState_Action_Guard || !PlayerActionInputEvent.IsChangeActionState(avatar))
			return;
		PlayerActionInputEvent.RunAction(avatar, false);
	}

	public void ReleaseG()
	{
		PlayerUnit avatar = Units.Avatar as PlayerUnit;
		if (avatar != null && avatar.GetCurrentCtrlState() is PlayerCtrlState_Action_Guard)
			avatar.SetCtrlState(typeof(CharCtrlState_Ready));
	}

	/// <summary>The hero uses its skill of that number (1 to 4) on the nearest enemy when it is cool and the hero free.</summary>
	public void Skill(int p_number)
	{
		PlayerUnit avatar = Units.Avatar as PlayerUnit;
		if (avatar == null || !PlayerActionInputEvent.IsChangeActionState(avatar))
			return;
		SkillType type = SkillType.Skill_01 + (p_number - 1);
		SkillInfo skill = avatar.SkillMng.GetSkill(type, true);
		CoolTime coolTime = avatar.SkillMng.GetSkillCooltimer(type);
		if (skill == null || coolTime == null || !coolTime.IsCool)
			return;
		coolTime.Heat();
		avatar.SetTarget(avatar.GetAggler());
		avatar.SetCtrlState(typeof(CharCtrlState_Skill), skill);
	}

	/// <summary>The time the hero played has lived starts again.</summary>
	public void InitMyObjAliveTime()
	{
		m_fMyObjAliveTime = 0f;
	}

	/// <summary>How long the hero played has lived (since InitMyObjAliveTime).</summary>
	public float MyObjAliveTime
	{
		get { return m_fMyObjAliveTime; }
	}

	/// <summary>Leaves the battle for the lobby.</summary>
	public void Exit()
	{
		LoadScene(GAME_SCENE_TYPE.LOBBY);
	}

	void Update()
	{
		if (!MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid())
			return;
		PlayerUnit avatar = Units.Avatar as PlayerUnit;
		if (avatar == null || avatar.IsDied())
			return;
		m_fMyObjAliveTime += Time.deltaTime;
		if (m_bPushA)
			Attack(SkillType.Combo_A);
		else if (m_bPushB)
			Attack(SkillType.Combo_B);
	}

	/// <summary>The hero attacks the nearest enemy with the combo of that kind (else its first) when it is free.</summary>
	void Attack(SkillType p_combo)
	{
		PlayerUnit avatar = Units.Avatar as PlayerUnit;
		if (avatar == null || !PlayerActionInputEvent.IsChangeActionState(avatar) || avatar.GetCurrentCtrlState() is CharCtrlState_Skill)
			return;
		SkillInfo combo = avatar.SkillMng.GetSkill(p_combo, false);
		if (combo == null)
		{
			foreach (SkillManager.Combo first in avatar.SkillMng.ComboList.Values)
			{
				combo = first.Info;
				break;
			}
		}
		avatar.SetTarget(avatar.GetAggler());
		if (combo != null)
			avatar.SetCtrlState(typeof(CharCtrlState_Combo), combo);
	}
}
