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
	Dictionary<int, ItemTableBase> m_items = new Dictionary<int, ItemTableBase>();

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

	/// <summary>A table's rows, read from its file: a new list each time.</summary>
	public static List<T> ReadTable<T>() where T : new()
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

	/// <summary>
	/// The item of the item table under that number, else the package of that package-box group;
	/// null when neither has it. Each is built once.
	/// </summary>
	public ItemTableBase FindItem(int p_index)
	{
		ItemTableBase found;
		if (m_items.TryGetValue(p_index, out found))
			return found;
		ResItem row = GetResItem(p_index);
		if (row != null)
		{
			found = new ItemTableInfor(row);
		}
		else
		{
			List<ResPackagebox> bundles = Table<ResPackagebox>().FindAll(box => box.GroupID == p_index);
			if (bundles.Count > 0)
				found = new PackageTableInfor(p_index, bundles);
		}
		if (found != null)
			m_items[p_index] = found;
		return found;
	}

	public ResItemUpgrade GetResItemUpgrade(item_type p_type, eEQUIP_TYPE p_equipType, ITEM_GRADE p_grade)
	{
		return Table<ResItemUpgrade>().Find(row => row.ItemType == p_type && row.EquipType == p_equipType && row.Grade == p_grade);
	}

	public ResStage GetResStage(int p_spid)
	{
		return Table<ResStage>().Find(row => row.SPID == p_spid);
	}

	public ResInterfaceAtlas GetResInterfaceAtlas(int p_index)
	{
		return Table<ResInterfaceAtlas>().Find(row => row.Index == p_index);
	}

	public ResQuest GetResQuest(int p_index)
	{
		return Table<ResQuest>().Find(row => row.Index == p_index);
	}

	public ResQuestGroup GetResQuestGroup(int p_index)
	{
		return Table<ResQuestGroup>().Find(row => row.Index == p_index);
	}

	public List<ResQuestGroup> GetResQuestGroupList()
	{
		return Table<ResQuestGroup>();
	}

	public ResStoreGoods GetResStoreGoods(int p_goodsIdx)
	{
		return Table<ResStoreGoods>().Find(row => row.GoodsIdx == p_goodsIdx);
	}

	public ResTreasureBox GetResTreasureBox(int p_index)
	{
		return Table<ResTreasureBox>().Find(row => row.Index == p_index);
	}

	/// <summary>
	/// What the count-th purchase of that kind costs, from the VIP cost row of that count (the
	/// last row past the end of the table); 0 when there is no row.
	/// </summary>
	public int GetVipCost(VIP_COST_TYPE p_type, int p_count)
	{
		List<ResVipCountCost> rows = Table<ResVipCountCost>();
		ResVipCountCost row = rows.Find(r => r.Count == p_count);
		if (row == null && rows.Count > 0 && p_count > rows[rows.Count - 1].Count)
			row = rows[rows.Count - 1];
		if (row == null)
			return 0;
		switch (p_type)
		{
			case VIP_COST_TYPE.STAMINA:				return row.ActionPointExchangeCountCost;
			case VIP_COST_TYPE.GOLD_EXCHANGE:		return row.GoldExchangeCountCost;
			case VIP_COST_TYPE.SKILL_POINT:			return row.SkillPointResettimeCost;
			case VIP_COST_TYPE.ELITE_STAGE_INIT:	return row.EliteDungeonResetCost;
			case VIP_COST_TYPE.PVP_TICKET:			return row.PVPTicketCost;
			case VIP_COST_TYPE.PVP_REFRESH:			return row.PVPCounterpartResetCost;
			case VIP_COST_TYPE.SHOP_RESET:			return row.StorelistResetCost;
			case VIP_COST_TYPE.PLUNDER_TICKET:		return row.PlunderTicketCost;
			case VIP_COST_TYPE.PLUNDER_REFRESH:		return row.PlunderResetCost;
			default:								return 0;
		}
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

	public ResMap GetResMap(int p_index)
	{
		return Table<ResMap>().Find(row => row.Index == p_index);
	}

	public ResLobbyNpc GetLobbyNpc(int p_index)
	{
		return Table<ResLobbyNpc>().Find(row => row.Index == p_index);
	}

	public ResDailyBonus GetResDailyBonusOneDay(int p_month, int p_day)
	{
		return Table<ResDailyBonus>().Find(row => row.Month == p_month && row.Day == p_day);
	}

	public ResCraft GetResCraft(int p_index)
	{
		return Table<ResCraft>().Find(row => row.Index == p_index);
	}

	public T GetItemInfor<T>(int p_index) where T : ItemTableBase
	{
		return FindItem(p_index) as T;
	}

	public ResBosstalkData GetResBosstalkData(int p_index)
	{
		return Table<ResBosstalkData>().Find(row => row.Index == p_index);
	}

	public ResDungeonBuff GetDungeonBuff(int p_buffID)
	{
		return Table<ResDungeonBuff>().Find(row => row.Index == p_buffID);
	}

	/// <summary>The one row of the global data table.</summary>
	public ResGlobalData GetGlobalData()
	{
		List<ResGlobalData> rows = Table<ResGlobalData>();
		return rows.Count > 0 ? rows[0] : new ResGlobalData();
	}

	public ResHeroStars GetResHeroStars(int p_grade)
	{
		return Table<ResHeroStars>().Find(row => row.Grade == p_grade);
	}

	/// <summary>The account level at which the content opens (1 when the table does not name it).</summary>
	public int GetOpenContent(ACCOUNT_LEVEL_OPEN p_type)
	{
		ResOpenContent row = Table<ResOpenContent>().Find(r => r.OpenType == p_type);
		return row == null ? 1 : row.Level;
	}

	public List<ResCashStore> GetCashStoreByStoreType(StoreType p_type)
	{
		return Table<ResCashStore>().FindAll(row => row.StoreType == p_type);
	}

	public ResUserLevelExp GetResUserLevelExp(int p_level)
	{
		return Table<ResUserLevelExp>().Find(row => row.Level == p_level);
	}

	public ResChapter GetResChapter(int p_chapterID)
	{
		return Table<ResChapter>().Find(row => row.CPID == p_chapterID);
	}

	/// <summary>The lobby NPC rows by their index.</summary>
	public Dictionary<int, ResLobbyNpc> LobbyNpcList
	{
		get
		{
			Dictionary<int, ResLobbyNpc> list = new Dictionary<int, ResLobbyNpc>();
			foreach (ResLobbyNpc row in Table<ResLobbyNpc>())
				list[row.Index] = row;
			return list;
		}
	}

	/// <summary>The sprite of the guild mark's symbol at that part; empty for a symbol it does not know.</summary>
	public string GetMarkImage(int p_position, int p_symbol)
	{
		ResGuildMark row = Table<ResGuildMark>().Find(r => r.Position == p_position && r.Symbol == p_symbol);
		return row == null ? string.Empty : row.ImageName;
	}

	/// <summary>The first symbol the mark table holds for that part of a guild's mark (0 for none).</summary>
	public int GetFirstMarkSymbol(int p_position)
	{
		ResGuildMark row = Table<ResGuildMark>().Find(r => r.Position == p_position);
		return row == null ? 0 : row.Symbol;
	}
}
