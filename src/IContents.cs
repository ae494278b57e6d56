using System.Collections.Generic;
using QuaroRo;
using UnityEngine;

/// <summary>
/// The game's contents: the player's data, reached statically, and the state of the game's
/// flow on its one instance (ToolSingleton&lt;IContents&gt;.ByInstance).
/// </summary>
public class IContents : ToolSingleton<IContents>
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
		MyNewMark = new MyNewMark();
		MyDungeonBuff = new MyDungeonBuff();
		MyFriendInfor = new MyFriend();
		MyVIPDetailInfor = new MyVIPDetail();
		MyCashShopInfo = new MyCashShop();
		IsTutorialBattle = false;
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
	/// <summary>The windows made from their views by their path, shown or hidden.</summary>
	private Dictionary<string, GameObject> m_pUIList = new Dictionary<string, GameObject>();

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
		if (FindUI(p_path) == null && MakeUI(p_path) != null)
		{
			// A window just made listens from its Start on: its event goes out the next frame.
			MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.StartCoroutine(SendNextFrame(p_event));
			return;
		}
		IronUI.UIEvent.Send(p_event);
	}

	/// <summary>The window made from the view of that path (under UI/), even hidden; null until it is made.</summary>
	public GameObject FindUI(string p_path)
	{
		GameObject window;
		return m_pUIList.TryGetValue(p_path, out window) && window != null ? window : null;
	}

	/// <summary>Makes the window of that path from its view; null when there is no such view.</summary>
	public GameObject MakeUI(string p_path)
	{
		GameObject view = Resources.Load<GameObject>("UI/" + p_path);
		if (view == null)
			return null;
		GameObject window = Object.Instantiate(view);
		window.name = System.IO.Path.GetFileName(p_path);
		m_pUIList[p_path] = window;
		return window;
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

	public static MyNewMark MyNewMark;
	public static MyDungeonBuff MyDungeonBuff;
	public static MyFriend MyFriendInfor;
	public static MyVIPDetail MyVIPDetailInfor;
	public static MyCashShop MyCashShopInfo;

	/// <summary>How the hero plays by itself (the battle's auto button).</summary>
	public static IronInterface.AutoButton_Kinds Auto;
	/// <summary>While on, a cover keeps the player's touches off the screen (a request is pending).</summary>
	public static bool CorverFrame;
	/// <summary>Whether the battle played is the tutorial's.</summary>
	public static bool IsTutorialBattle;

	private static MyTutorial s_tutorial = new MyTutorial();

	/// <summary>The client's version, as the system table gives it.</summary>
	public static string IronVersion
	{
		get
		{
			ResSystem row = ResourceManager.instance.GetResSystem(1);
			return row == null ? string.Empty : row.ClientVer.ToString();
		}
	}

	public static MyTutorial GetTutorial()
	{
		return s_tutorial;
	}

	public static bool IsTutorialReinforce()
	{
		return TutorialStep >= eTutorialStep.WeaponUpgrade_1_Start && TutorialStep <= eTutorialStep.WeaponUpgrade_9_End;
	}

	/// <summary>The tutorial goes on to its next step, which the server keeps.</summary>
	public static void NextTutorialStep()
	{
		TutorialStep = TutorialStep + 1;
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(JalmeRia.Protocol.MsgID.Msg_UpdateTutorial, JalmeRia.Protocol.Request.CreateBuilder().SetStep((int)TutorialStep));
	}

	/// <summary>No tutorial step runs now.</summary>
	public static void BlankTutorialStep()
	{
		TutorialStep = eTutorialStep.None;
	}

	/// <summary>At a tutorial's end its modes are left and the lobby shows the player's data again.</summary>
	public static void CheckTutorialResultWindow(bool p_isEnd)
	{
		if (!p_isEnd)
			return;
		IsTutorialTranscendence = false;
		IsTutorialBattle = false;
		ToolSingleton<IContents>.ByInstance.IsLobbyUpdate = true;
	}

	/// <summary>A tutorial that waits for a team level (3, 4, 5) starts once the account has reached it.</summary>
	public static void CheckTutorialLevel()
	{
		int level;
		switch (TutorialStep)
		{
			case eTutorialStep.TeamLevelUp3_Quest:			level = 3; break;
			case eTutorialStep.TeamLevelUp4_SkillUp:		level = 4; break;
			case eTutorialStep.TeamLevelUp5_WeponUpGrade:	level = 5; break;
			default:										return;
		}
		if (Account.AccountLevel >= level)
			NextTutorialStep();
	}

	/// <summary>The day's attendance, when it is new, shows its window.</summary>
	public static void CheckAttandanceByLogin()
	{
		if (MyAttendanceInfor.isNew)
			MyAttendance.ShowAttendanceWindow();
	}

	/// <summary>Whether an item for that class is the kind asked.</summary>
	public static bool CheckClass(ITEM_USE_CLASS_TYPE p_needClass, ITEM_USE_CLASS_TYPE p_class)
	{
		return p_needClass == p_class;
	}

	/// <summary>The cash shop's pictures are drawn for each language: the name in the player's.</summary>
	public static string CashShopImageLocalizing(string p_name)
	{
		return p_name + "_" + Localization.language;
	}

	/// <summary>Where an upgrade window opens at once (the mode it opens in).</summary>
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

	/// <summary>Where the item tool tip was opened from.</summary>
	public ItemTooltip_FromPlace ItemToolTip_FromPlace { get; set; }
	/// <summary>The language picked in the settings (its code), saved when the game restarts.</summary>
	public string LanguageString { get; set; }
	/// <summary>The loading picture shown before the lobby.</summary>
	public string PrevLoadingPageName { get; set; } = "Loading_01";
	/// <summary>The random box offered: how many crystals it holds and what it costs.</summary>
	public int BuyCrystal_CashBoxCount { get; set; }
	public int BuyCrystal_CashBoxCost { get; set; }
	/// <summary>The exp potion the counter sells.</summary>
	public int BuyExpPotionIndex { get; set; }

	/// <summary>The help of that content (its page of the game's community).</summary>
	public void CallUI_HelpCenter(int p_index)
	{
		Application.OpenURL("https://community.example/game-page/help/" + p_index);
	}

	/// <summary>The heroes' window; it is not part of this code, so only its view would open it.</summary>
	public void CallUI_Hero()
	{
		CallUI_Common("Hero/SubLoaderHeroineWindow", IronEvent.UPDATE_HEROINE_WINDOW);
	}

	/// <summary>The mail box is asked for again (what came in); shown, the busy mark shows while it comes.</summary>
	public void CallUI_Mail(bool p_isShow)
	{
		if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(JalmeRia.Protocol.MsgID.Msg_GetMailList, JalmeRia.Protocol.Request.CreateBuilder(), p_isShow ? 1f : 0f);
	}

	/// <summary>The upgrade window is to open in the reinforce mode.</summary>
	public void CallUI_Reinforce()
	{
		changedScene = InstanceChangedScene.Reinforce;
	}

	/// <summary>Opens the upgrade window.</summary>
	public void CallUI_ReinforceWindow()
	{
		IronInterface.Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Item_Reinforce_Window, 0, new IronInterface.IronUIEvent(IronEvent.SHOW_REINFORCE_WINDOW));
	}

	/// <summary>Opens the resource shop at its first shop, whose goods are asked of the server.</summary>
	public void CallUI_Shop()
	{
		MyShopInfor.OpenShop(MyShop.EShopTypeDef.Accessory);
		IronInterface.Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_ResourceShop_Window, 0, new IronInterface.IronUIEvent(IronEvent.SHOW_RESOURCE_SHOP_WINDOW));
	}

	static System.Collections.IEnumerator SendNextFrame(IronEvent p_event)
	{
		yield return null;
		IronUI.UIEvent.Send(p_event);
	}
}
