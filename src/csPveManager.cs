using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game manager of a dungeon: it plays the stage picked, brings in the player's party and
/// the monsters.
/// </summary>
public class csPveManager : csGameManager_Root
{
	private static csPveManager _instance;
	public static csPveManager instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType(typeof(csPveManager)) as csPveManager;
			return _instance;
		}
	}

	/// <summary>The row of the map table that the dungeon is played on.</summary>
	public int m_nMapIndex;

	public MapManager m_MapManager = new MapManager();

	/// <summary>The stage picked is played; the map comes in and is switched on; units come in at its respawn point.</summary>
	void Awake()
	{
		if (IContents.MyDungeonInfor.HandleDungeon != null)
			m_ownResStage = IContents.MyDungeonInfor.HandleDungeon.m_ownStageData;
		m_MapManager.Load(ResourceManager.instance.GetResMap(m_nMapIndex));
		m_MapManager.InitMapInfo(0);
		m_objDefaultSpawnPoint = csTriggerMgr.instance.m_Navigation.GetNaviDataByTypeID(NAVI_SRC_TYPE.RESPAWN_POINT, 1);
	}

	IEnumerator Start()
	{
		csSceneMgr.instance.SetSceneType(GAME_SCENE_TYPE.DUNGEON);
		CreateParty();
		// The HUD's parts listen from their own start, in this same frame.
		yield return null;
		IronUI.IronInGameMessage.SetMyChar();
	}

	/// <summary>
	/// The player's dungeon team (the heroes of its slots in order, else the leading hero) comes
	/// in at the spawn point: the first is played, the others wait to be tagged in.
	/// </summary>
	void CreateParty()
	{
		List<QuaroRo.Heroine> team = new List<QuaroRo.Heroine>();
		for (int slot = 1; slot <= 3; slot++)
			foreach (QuaroRo.Heroine heroine in IContents.MyHero.HeroineList.Values)
				if (heroine.Team == slot)
					team.Add(heroine);
		if (team.Count == 0 && IContents.MyHero.RepresentHeroine != null)
			team.Add(IContents.MyHero.RepresentHeroine);

		for (int i = 0; i < team.Count; i++)
		{
			PlayerUnit hero = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer("Hero" + (i + 1), team[i], GameUnitType.Player, i > 0, 1f);
			hero.SetPosition(m_objDefaultSpawnPoint.transform.position);
			if (i == 0)
				hero.SetCtrlState(typeof(CharCtrlState_Ready));
			else
				hero.gameObject.SetActive(false);
		}
		UpdateAutoMode();
	}

	public GameObject CreateMonster(ResMonster p_monster, Vector3 p_pos, AVATAR_CLASS p_avatar, int p_level)
	{
		GameObject monster = csAvatarMgr.instance.CreateDungeonMonster(p_monster.Index, p_level, p_pos, p_avatar);
		if (monster != null)
		{
			monster.transform.position = p_pos;
			m_listMonster.Add(monster);
		}
		return monster;
	}
}
