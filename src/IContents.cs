using System.Collections.Generic;
using QuaroRo;
using UnityEngine;

/// <summary>
/// The game's contents: the player's data, reached statically, and the state of the game's
/// flow on its one instance (ToolSingleton&lt;IContents&gt;.ByInstance).
/// </summary>
public class IContents
{
	/// <summary>The signed-in account.</summary>
	public static AccountInfor Account;

	/// <summary>A super account plays without the daily limits.</summary>
	public static bool IsSuper;
	public static bool IsTutorialTranscendence;
	public static eTutorialStep TutorialStep;
	/// <summary>Which team the player is making now (the forge's, PvP's, ...).</summary>
	public static TeamSlotKindof TeamSlotType;

	public static MyInventory MyInven;
	public static MyHeroine MyHero;
	public static MyGuild GuildInfor;
	public static MyMail MyPost;
	public static MyQuest QuestInfor;
	public static MyDungeon MyDungeonInfor;
	public static MyForge MyForge;
	public static MyPvP MyPvPInfor;
	public static MyShop MyShopInfor;
	public static IronMercenaryList MyMercenary;
	public static MyAnnihilate AnnihilateInfor;
	public static MyAttendanceInfor MyAttendanceInfor;
	public static MyAttendance MyAttendance;
	public static MyChapterReward MyChapterReward;
	public static MyCraftInfor MyCraftInfor;
	public static MyDrawing MyDrawing;
	public static AllPvPRank AllPvPRank;
	public static AllTowerRank AllTowerRank;
	public static AllPvPReward AllPvPReward;
	public static AtlasDataManager AtlasManager;
	public static MyChat MyChat;

	static IContents()
	{
		ClearData();
	}

	/// <summary>The class whose items a hero of that species uses.</summary>
	public static ITEM_USE_CLASS_TYPE GetClass(SPECIES_TYPE p_species)
	{
		if (p_species >= SPECIES_TYPE.GLADIATOR && p_species <= SPECIES_TYPE.RANGER)
			return (ITEM_USE_CLASS_TYPE)p_species;
		return ITEM_USE_CLASS_TYPE.NONE;
	}

	/// <summary>Forgets the player's data (a new sign-in starts from nothing).</summary>
	public static void ClearData()
	{
		Account = new AccountInfor();
		IsSuper = false;
		IsTutorialTranscendence = false;
		TutorialStep = eTutorialStep.None;
		TeamSlotType = TeamSlotKindof.Team_Dungeon;
		MyInven = new MyInventory();
		MyHero = new MyHeroine();
		GuildInfor = new MyGuild();
		MyPost = new MyMail();
		QuestInfor = new MyQuest();
		MyDungeonInfor = new MyDungeon();
		MyForge = new MyForge();
		MyPvPInfor = new MyPvP();
		MyShopInfor = new MyShop();
		MyMercenary = new IronMercenaryList();
		AnnihilateInfor = new MyAnnihilate();
		MyAttendanceInfor = new MyAttendanceInfor();
		MyAttendance = new MyAttendance();
		MyChapterReward = new MyChapterReward();
		MyChapterReward.ClearData();
		MyCraftInfor = new MyCraftInfor();
		MyDrawing = new MyDrawing();
		AllPvPRank = new AllPvPRank();
		AllTowerRank = new AllTowerRank();
		AllPvPReward = new AllPvPReward();
		AtlasManager = new AtlasDataManager();
		MyChat = new MyChat();
		ToolSingleton<IContents>.ByInstance.ClearFlow();
	}

	/// <summary>Whether the player is choosing the first character.</summary>
	public bool IsCharacterSelectStep { get; set; }

	/// <summary>The lobby has to show the player's data again.</summary>
	public bool IsLobbyUpdate { get; set; }
	/// <summary>A draw (or upgrade) is on its way: its result shows when it comes.</summary>
	public bool DrawSequenceProcessingNow { get; set; }
	/// <summary>The stage a quest's shortcut opens the world map at.</summary>
	public int ShortcutStageIndex { get; set; }

	// What the item popups show: one item, or a list of them, what it cost and where it came from.
	public bool GetOneItemisGold { get; set; }
	public int GetOneItemIndex { get; set; }
	public int GetOneItemCount { get; set; }
	public int GetOneItemCost { get; set; }
	public IronInterface.IronPopupGetItem1.BOX_TYPE GetOneItemBoxType { get; set; }
	public bool GetMultiItemisGold { get; set; }
	public IList<JalmeRia.Protocol.VirtualItem> GetMultiItemDrawingList { get; set; }
	public int GetMultiItemCost { get; set; }
	/// <summary>How many mails "receive all" takes (0 when the player takes one).</summary>
	public int MailAllRecieveMaxCount { get; set; }
	public IList<JalmeRia.Protocol.VirtualItem> MailAllRecieveItemList { get; set; }

	/// <summary>The window asked last by its path (CallUI_Common).</summary>
	public string LastCallUI { get; private set; }

	private CommandText m_pCommandText;

	void ClearFlow()
	{
		IsLobbyUpdate = false;
		DrawSequenceProcessingNow = false;
		ShortcutStageIndex = 0;
		MailAllRecieveMaxCount = 0;
		LastCallUI = null;
	}

	/// <summary>
	/// Opens a window of the lobby by its path under UI/ (made from its view, once) and hands it
	/// the event that fills it.
	/// </summary>
	public void CallUI_Common(string p_path, IronEvent p_event, bool p_isHideLobby = false, bool p_isStack = false)
	{
		LastCallUI = p_path;
		string name = System.IO.Path.GetFileName(p_path);
		if (GameObject.Find(name) == null)
		{
			GameObject view = Resources.Load<GameObject>("UI/" + p_path);
			if (view != null)
				Object.Instantiate(view).name = name;
		}
		IronUI.UIEvent.Send(p_event);
	}

	/// <summary>Opens the world map at the stage a quest's shortcut names (ShortcutStageIndex).</summary>
	public void CallUI_CertainStage_AtLobby()
	{
		IronUI.UIEvent.Send(IronEvent.SHOW_DETAIL_MAP);
	}

	/// <summary>There are not crystals enough: the popup that offers to buy some.</summary>
	public void AllAction_CrystalShortage()
	{
		IronUI.UIEvent.Send(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL);
	}

	/// <summary>A cheat command line, split into words; true when it names a known command.</summary>
	public bool SendCommand(string[] p_command)
	{
		if (m_pCommandText == null)
			m_pCommandText = new CommandText();
		return m_pCommandText.InputCommand(p_command);
	}

	public enum InstanceChangedScene
	{
		None,
		Reinforce,
		Transcendence,
		RunePage,
		Evolution,
		Vip
	}

	/// <summary>The hero's quick slots of skills.</summary>
	public enum QuickSlotType
	{
		SLOT_1,
		SLOT_2,
		SLOT_3,
		MAX
	}

	/// <summary>Which shortage opened the shortage window last.</summary>
	public IronEvent MyErrorBuyWindowEventType { get; set; }
	/// <summary>The shop's good that the buy box buys.</summary>
	public int ShopItem_GoodsID { get; set; }
	/// <summary>The part of a window that the next window opened jumps to.</summary>
	public InstanceChangedScene changedScene = InstanceChangedScene.None;

	/// <summary>Whether the inventory holds that many more items: the global data's count and the slots the account added.</summary>
	public static bool CheckSpace(int p_count)
	{
		int max = ResourceManager.instance.GetGlobalData().InventoryMaxCount + Account.MyInventoryExpandCount;
		return MyInven.GetAllItemList().Count + p_count <= max;
	}

	/// <summary>Whether items of that type are worn (they ask a level).</summary>
	public static bool IsEquipType(ITEM_TYPE p_type)
	{
		return p_type == ITEM_TYPE.WEAPON || p_type == ITEM_TYPE.ARMOR || p_type == ITEM_TYPE.ACCESSORY || p_type == ITEM_TYPE.COSTUME;
	}

	/// <summary>The lobby's 3D viewer of a hero goes on or off.</summary>
	public static void ActiveViewer(bool p_active)
	{
		if (csLobbyManager.instance != null && csLobbyManager.instance.HeroineViewer != null)
			csLobbyManager.instance.HeroineViewer.SetActive(p_active);
	}

	/// <summary>The lobby's 3D viewer of the forge's heroes goes on or off.</summary>
	public static void CraftActiveViewer(bool p_active)
	{
		if (csLobbyManager.instance != null && csLobbyManager.instance.CraftViewer != null)
			csLobbyManager.instance.CraftViewer.SetActive(p_active);
	}

	/// <summary>The inventory is full: the player is told so.</summary>
	public void AllAction_InventoryShortage()
	{
		IronUI.MessageBox.Show(4018);
	}

	/// <summary>The revive is offered again (its popup).</summary>
	public void CallUI_BuyRevive()
	{
		CallUI_Common("Ingame/SubLoaderBuyRevive", IronEvent.SHOW_POPUP_BUY_REVIVE);
	}

	/// <summary>The tutorial goes on to its next step (after the last one, its end).</summary>
	public static void NextTutorialStep()
	{
		foreach (eTutorialStep step in System.Enum.GetValues(typeof(eTutorialStep)))
		{
			if (step > TutorialStep)
			{
				TutorialStep = step;
				return;
			}
		}
	}
}
