using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes the units of the battle and keeps them: a unit that is done with is hidden and kept in
/// the cache, or removed for good.
/// </summary>
public class GameUnitManager : MonoSingletonWithCreateDontDestory<GameUnitManager>
{
	private List<GameUnit> m_Units = new List<GameUnit>();
	private List<GameUnit> m_Cache = new List<GameUnit>();

	/// <summary>
	/// A monster of the monster row, at its level and star, set up in full; with spawn it comes in
	/// through its spawn state. Null when the row is missing.
	/// </summary>
	public MonsterUnit CreateMonster(int p_uid, int p_protoID, int p_level, int p_star, GameUnitType p_type, bool p_async, bool p_spawn)
	{
		ResMonster table = ResourceManager.instance.GetResMonster(p_protoID);
		if (table == null)
		{
			Debug.LogError("not found a monster. " + p_protoID);
			return null;
		}
		MonsterUnit unit = new GameObject("Monster_" + p_uid).AddComponent<MonsterUnit>();
		unit.SetType();
		unit.UnitType = p_type;
		unit.SetStatus();
		unit.SetMonsterInfo(p_uid.ToString(), table, p_level, p_star);
		unit.SetSkin(p_async);
		unit.PostSetStatus(p_async);
		if (p_spawn)
			unit.SetCtrlState(typeof(CharCtrlState_Spawn));
		m_Units.Add(unit);
		return unit;
	}

	/// <summary>A lobby NPC of its row, set up in full; it comes in through its spawn state.</summary>
	public NPCUnit CreateNPC(int p_uid, ResLobbyNpc p_table, bool p_async)
	{
		NPCUnit unit = new GameObject("NPC_" + p_uid).AddComponent<NPCUnit>();
		unit.SetType();
		unit.SetStatus();
		unit.SetMonsterInfo(p_uid.ToString(), p_table);
		unit.SetSkin(p_async);
		unit.PostSetStatus(p_async);
		unit.SetCtrlState(typeof(CharCtrlState_Spawn));
		m_Units.Add(unit);
		return unit;
	}

	/// <summary>A hero unit of the heroine, named and scaled; sub marks a hero that is not the leader.</summary>
	public PlayerUnit CreatePlayer(string p_name, QuaroRo.Heroine p_heroine, GameUnitType p_type, bool p_sub, float p_scale)
	{
		PlayerUnit unit = new GameObject(p_name).AddComponent<PlayerUnit>();
		unit.transform.localScale = Vector3.one * p_scale;
		unit.SetType();
		unit.UnitType = p_type;
		unit.IsInput = !p_sub;
		unit.SetStatus();
		unit.SetPlayerInfo(p_name, p_heroine);
		unit.SetSkin(false);
		unit.PostSetStatus(false);
		m_Units.Add(unit);
		return unit;
	}

	/// <summary>A background object of the prop row at the place; null when the row is missing.</summary>
	public EnvUnit CreateEnv<K>(int p_uid, int p_id, Vector3 p_pos)
	{
		ResPROP table = ResourceManager.instance.GetResBGObject(p_id);
		if (table == null)
		{
			Debug.LogError("not found a prop. " + p_id);
			return null;
		}
		EnvUnit unit = new GameObject("BG_" + p_id + "_" + p_uid).AddComponent<EnvUnit>();
		unit.transform.position = p_pos;
		unit.SetEnvInfo(table);
		m_Units.Add(unit);
		return unit;
	}

	public void Remove(GameUnit p_unit)
	{
		if (p_unit == null)
			return;
		m_Units.Remove(p_unit);
		m_Cache.Remove(p_unit);
		Destroy(p_unit.gameObject);
	}

	/// <summary>Hides the unit and keeps it for later.</summary>
	public void SetCache(GameUnit p_unit)
	{
		m_Units.Remove(p_unit);
		if (!m_Cache.Contains(p_unit))
			m_Cache.Add(p_unit);
		CharUnit unit = p_unit as CharUnit;
		if (unit != null)
			unit.SetCache(true);
		p_unit.gameObject.SetActive(false);
	}

	/// <summary>Every living monster dies.</summary>
	public void AllDeathMonster()
	{
		foreach (GameUnit unit in m_Units.ToArray())
		{
			MonsterUnit monster = unit as MonsterUnit;
			if (monster != null && monster && !monster.IsDied())
			{
				monster.Status.CurHp = 0f;
				monster.SetCtrlState(typeof(CharCtrlState_Death));
			}
		}
	}

	/// <summary>The unit the player plays: the hero that takes the input.</summary>
	public GameUnit Avatar
	{
		get
		{
			foreach (GameUnit unit in m_Units)
			{
				CharUnit charUnit = unit as CharUnit;
				if (charUnit != null && charUnit.IsAvatar)
					return charUnit;
			}
			return null;
		}
	}

	/// <summary>The two units take each other's places in the order they are kept.</summary>
	public void Swap(GameUnit p_unit, GameUnit p_other)
	{
		int index = m_Units.IndexOf(p_unit);
		m_Units[m_Units.IndexOf(p_other)] = p_unit;
		m_Units[index] = p_other;
	}

	/// <summary>The heroes of that side in their order in the party (a tag swaps two), the one played first.</summary>
	public List<PlayerUnit> GetPlayers(int p_team)
	{
		List<PlayerUnit> players = new List<PlayerUnit>();
		foreach (GameUnit unit in m_Units)
		{
			PlayerUnit player = unit as PlayerUnit;
			if (player != null && player.Status != null && player.Status.TeamID == p_team)
			{
				if (player.IsAvatar)
					players.Insert(0, player);
				else
					players.Add(player);
			}
		}
		return players;
	}
}
