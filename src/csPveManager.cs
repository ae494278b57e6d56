using UnityEngine;

/// <summary>
/// The game manager of a dungeon: it brings in the monsters.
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

	/// <summary>The map comes in and is switched on; units come in at its respawn point.</summary>
	void Awake()
	{
		m_MapManager.Load(ResourceManager.instance.GetResMap(m_nMapIndex));
		m_MapManager.InitMapInfo(0);
		m_objDefaultSpawnPoint = csTriggerMgr.instance.m_Navigation.GetNaviDataByTypeID(NAVI_SRC_TYPE.RESPAWN_POINT, 1);
	}

	void Start()
	{
		csSceneMgr.instance.SetSceneType(GAME_SCENE_TYPE.DUNGEON);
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
