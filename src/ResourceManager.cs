using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

/// <summary>
/// The game's tables. Each Res* table is a JSON array of rows, their public fields by name, in
/// Table/&lt;row type&gt;.json, read through ResManager as the game reads its assets. A row starts
/// from its Reset() values. A table is read once, when first asked for: InitFirst reads the tables
/// of the start, InitSecond the rest that the start uses.
/// </summary>
public class ResourceManager
{
	private static ResourceManager _instance;
	public static ResourceManager instance
	{
		get
		{
			if (_instance == null)
				_instance = new ResourceManager();
			return _instance;
		}
	}

	Dictionary<Type, IList> m_tables = new Dictionary<Type, IList>();

	public void InitFirst()
	{
		Table<ResSystem>();
		Table<ResPlatform>();
	}

	public void InitSecond()
	{
		Table<ResSound>();
	}

	List<T> Table<T>() where T : new()
	{
		IList table;
		if (!m_tables.TryGetValue(typeof(T), out table))
		{
			table = ReadTable<T>();
			m_tables[typeof(T)] = table;
		}
		return (List<T>)table;
	}

	static List<T> ReadTable<T>() where T : new()
	{
		List<T> rows = new List<T>();
		TextAsset asset = ResManager.Load<TextAsset>("Table", typeof(T).Name + ".json", true);
		if (asset == null)
		{
			Debug.LogError("not found a table. " + typeof(T).Name);
			return rows;
		}
		MethodInfo reset = typeof(T).GetMethod("Reset", Type.EmptyTypes);
		foreach (JToken data in JArray.Parse(asset.text))
		{
			T row = new T();
			if (reset != null)
				reset.Invoke(row, null);
			JsonConvert.PopulateObject(data.ToString(), row);
			rows.Add(row);
		}
		Debug.Log(string.Format("table {0} : {1} rows", typeof(T).Name, rows.Count), GameLogType.LoadTable);
		return rows;
	}

	public ResSystem GetResSystem(int p_index)
	{
		return Table<ResSystem>().Find(row => row.Index == p_index);
	}

	public ResPlatform GetResPlatform(int p_index)
	{
		return Table<ResPlatform>().Find(row => row.Index == p_index);
	}

	public ResSound GetResSound(int p_index)
	{
		return Table<ResSound>().Find(row => row.Index == p_index);
	}

	public ResResource GetResResource(int p_index)
	{
		return Table<ResResource>().Find(row => row.Index == p_index);
	}

	public ResPrefab GetResPrefab(int p_index)
	{
		return Table<ResPrefab>().Find(row => row.Index == p_index);
	}

	public ResMaterial GetResMaterial(int p_index)
	{
		return Table<ResMaterial>().Find(row => row.Index == p_index);
	}

	public ResSpecies GetResSpecies(SPECIES_TYPE p_species)
	{
		return Table<ResSpecies>().Find(row => row.Type == p_species);
	}

	public ResHero GetResHero(byte p_hpid)
	{
		return Table<ResHero>().Find(row => row.HPID == p_hpid);
	}

	public ResMonster GetResMonster(int p_index)
	{
		return Table<ResMonster>().Find(row => row.Index == p_index);
	}

	public ResSkill GetResSkill(int p_index)
	{
		return Table<ResSkill>().Find(row => row.Index == p_index);
	}

	public ResItem GetResItem(int p_index)
	{
		return Table<ResItem>().Find(row => row.Index == p_index);
	}

	public ResSlow GetResSlow(int p_index)
	{
		return Table<ResSlow>().Find(row => row.Index == p_index);
	}

	public ResMovie GetResMovie(int p_index)
	{
		return Table<ResMovie>().Find(row => row.Index == p_index);
	}

	public int GetResUserDataMaxStamina(byte p_level)
	{
		ResUserLevelExp row = Table<ResUserLevelExp>().Find(r => r.Level == p_level);
		return row == null ? 0 : row.StaminaMax;
	}

	public int GetVipExp(int p_vipLevel)
	{
		ResVipLevel row = Table<ResVipLevel>().Find(r => r.Level == p_vipLevel);
		return row == null ? 0 : row.NeedExp;
	}

	/// <summary>The daily dungeon row of today's day of the week, by the server's clock.</summary>
	public ResDailyDungeon GetToDay()
	{
		int day = (int)MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now.DayOfWeek;
		return Table<ResDailyDungeon>().Find(row => row.DayOfWeek == day);
	}

	public ResPROP GetResBGObject(int p_index)
	{
		return Table<ResPROP>().Find(row => row.Index == p_index);
	}

	/// <summary>The steps of the action command of the species, in order.</summary>
	public List<ResActionCommand> GetResActionCommand(SPECIES_TYPE p_species)
	{
		return Table<ResActionCommand>().FindAll(row => row.Species == p_species);
	}

	public Classification.Table_AI_INFO GetTableAIInfo(int p_id)
	{
		return Table<Classification.Table_AI_INFO>().Find(row => row.id == p_id);
	}

	public List<ResSkill> GetResSkillsOfClass(SPECIES_TYPE p_class)
	{
		return Table<ResSkill>().FindAll(row => row.Class == p_class);
	}

	public ResLobbyNpc GetLobbyNpc(int p_index)
	{
		return Table<ResLobbyNpc>().Find(row => row.Index == p_index);
	}
}
