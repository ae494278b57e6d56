using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IronInterface;
using JalmeRia.Protocol;
using Net.Common.Data.Packet_Client.Guild;
using Net.Common.Global;
using QuaroRo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The lobby's windows: each opens from its event, fills its labels from the player's data,
	/// and its buttons do their work, with the servers' stand-ins behind them.
	/// </summary>
	public class LobbyWindowTests : ModelTest
	{
		/// <summary>The lobby scene as the example holds it, started (with the scene manager the start makes).</summary>
		static void Lobby()
		{
			// Only one scene manager is made; DontDestroyOnLoad keeps it over the scene loads of
			// later tests.
			if (csSceneMgr.instance == null)
				UnityEngine.Object.DontDestroyOnLoad(new GameObject("SceneMgr").AddComponent<csSceneMgr>().gameObject);
			Program.AddScenes();
			IContents.Account.AccountLevel = 1; // the account's row is the sync server's
			UnityEngine.SceneManagement.SceneManager.LoadScene("Lobby");
			// The scene finishes loading only on a later step.
			Engine.Run(2);
		}

		static T Window<T>() where T : UnityEngine.Object
		{
			// Only active objects are found; with none, the cast gives null.
			return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
		}

		static Transform Child(Component p_root, string p_name)
		{
			// Inactive objects are searched too, so hidden parts can be checked; with a name used
			// twice, the first found is taken.
			foreach (Transform t in p_root.GetComponentsInChildren<Transform>(true))
				if (t.name == p_name)
					return t;
			// Throws rather than returning null, so a renamed object fails the test by name.
			throw new ArgumentException("no " + p_name + " in " + p_root.name);
		}

		static string Text(Component p_root, string p_name)
		{
			return Child(p_root, p_name).GetComponent<UILabel>().text;
		}

		static bool Shown(Component p_root, string p_name)
		{
			// activeInHierarchy is false under any hidden parent, unlike activeSelf.
			return Child(p_root, p_name).gameObject.activeInHierarchy;
		}

		/// <summary>A touch on the named object of the window, as NGUI hands on a click.</summary>
		static void Click(Component p_root, string p_name)
		{
			UICamera.Notify(Child(p_root, p_name).gameObject, "OnClick", null);
			// One step runs whatever the click leaves for the next frame.
			Engine.Step();
		}

		/// <summary>The packet server on a free port, the game's sync connection pointed at it.</summary>
		PacketServer PacketServer()
		{
			// Port 0 lets the server take a free port, and the connection then reads it.
			PacketServer server = new PacketServer(0);
			Network.Init("http://127.0.0.1:" + Server.Port + "/api/Game", "127.0.0.1", "0", "127.0.0.1", server.Port.ToString());
			Login(); // the player, whom the sign-in makes known to both servers
			return server;
		}

		static T Received<T>(PacketServer p_server, P_C_DEF p_number) where T : class
		{
			// Polls up to 2000 steps of 2 ms each; if the request never comes, Last throws.
			for (int i = 0; i < 2000 && !p_server.Player.Requests.Any(r => r.Key == p_number); i++)
			{
				Engine.Step();
				Thread.Sleep(2);
			}
			return (T)p_server.Player.Requests.Last(r => r.Key == p_number).Value;
		}

		void HeroesLogin()
		{
			// Both heroes are raised before sign-in, so the sign-in loads them at level 10.
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(10));
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(2).SetValue(10));
			Login();
		}

		[Fact]
		public void PiecesOpenTheAssembleToolTipWithTheirCountAndFee()
		{
			Login();
			CheatItem(7000101, 3);
			Lobby();
			IronEvent_Lobby_Show_Assemble_Window.Shot(IContents.MyInven.FindItem(7000101).UniqueNumber);
			IronAssembleToolTip tip = Window<IronAssembleToolTip>();
			Assert.True(tip.IsShow());
			Assert.Contains("Helmet piece", Text(tip, "ItemName"));
			Assert.Equal("3/5", Text(tip, "PieceCount"));
			Assert.Equal("1,500", Text(tip, "NeedGoldValue"));
			// 3 of 5 pieces is 0.6.
			Assert.Equal(0.6f, Child(tip, "StoneProgress").GetComponent<UIProgressBar>().value, 3);
			Assert.False(Shown(tip, "CombineFxA"));

			Input.PressKey(KeyCode.Escape);
			Engine.Step();
			Assert.False(tip.IsShow());
		}

		[Fact]
		public void TheBuyBoxShowsTheGoodAndTheStoreSellsIt()
		{
			// The sword's 500 leaves 500 of the 1000 gold.
			Server.Player.Gold = 1000;
			Server.Player.Crystal = 30;
			Login();
			IContents.MyShopInfor.OpenShop(MyShop.EShopTypeDef.Accessory);
			WaitReplies();
			Lobby();

			IronEvent_Buy_Shop_Item.Shot(0);
			IronBuyShopItemMessageBox box = Window<IronBuyShopItemMessageBox>();
			Assert.True(box.IsShow());
			Assert.Equal("Iron Sword", Text(box, "ItemName"));
			Assert.Equal("500", Text(box, "PriceValue"));
			Assert.False(Shown(box, "InvenCount"));

			Catch(IronEvent.SHOW_POPUP_GET_ITEM1);
			Click(box, "Btn_OK");
			WaitReplies();
			Assert.Equal(500, IContents.Account.MyGold);
			Assert.Equal(500, Server.Player.Gold);
			Assert.Equal(1, IContents.MyInven.FindItem(3000101).ItemCount);
			Assert.Equal(1, Server.Player.ItemAmount(3000101));
			Assert.Equal(IronPopupGetItem1.BOX_TYPE.SHOP, ToolSingleton<IContents>.ByInstance.GetOneItemBoxType);
			Assert.Contains(IronEvent.SHOW_POPUP_GET_ITEM1, Events);
			Assert.False(box.IsShow());

			// The crystal good costs more than the player has: the box links to the crystals instead,
			// and the server refuses it too.
			IronEvent_Buy_Shop_Item.Shot(1);
			Click(box, "Btn_OK");
			Assert.Equal("Common/SubLoaderPopupLink", ToolSingleton<IContents>.ByInstance.LastCallUI);
			// The shortage is caught before any request, so nothing waits on the network.
			Assert.Equal(0, Network.WaitingCount);
			int crystals = IContents.Account.MyCash;
			// Crystals are not fixed; any value between 1 and 49 holds, since whatever sign-in
			// added is still less than the good needs.
			Assert.InRange(crystals, 1, 49);
			// Sent straight to the server, past the client's check, to show that the server
			// refuses too.
			Send(MsgID.Msg_BuyStoreItem, Request.CreateBuilder().SetCategory((int)MyShop.EShopTypeDef.Accessory).SetItemId(102));
			Assert.Equal(crystals, IContents.Account.MyCash);
			Assert.Null(IContents.MyInven.FindItem(4000001));
			Assert.Equal(0, Server.Player.ItemAmount(4000001));
		}

		[Fact]
		public void ACrystalShortageNamesItAndLeadsToTheCrystalShop()
		{
			Lobby();
			IContents.Account.MyCash = 12;
			ToolSingleton<IContents>.ByInstance.AllAction_CrystalShortage();
			IronCommonCashShortageBuyErrorWindow window = Window<IronCommonCashShortageBuyErrorWindow>();
			Assert.Equal("697", Text(window, "Title"));
			Assert.Equal("You have 12 crystals.", Text(window, "ErrorDesc02"));

			Click(window, "Btn_OK");
			Engine.Run(10);
			Assert.Equal("Common/SubLoaderCrystalBuyWindow", ToolSingleton<IContents>.ByInstance.LastCallUI);
			Assert.False(window.IsShow());
		}

		[Fact]
		public void ACountShortageNamesItAndLeadsToTheVipView()
		{
			Lobby();
			IronUIEvent.ShotEvent(IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_STAMINA);
			IronCommonCountShortageBuyErrorWindow window = Window<IronCommonCountShortageBuyErrorWindow>();
			Assert.Equal("Not enough stamina", Text(window, "Title"));
			Assert.Equal("No more stamina purchases today.", Text(window, "ResultDesc01"));

			Click(window, "Btn_OK");
			// OK moves to the VIP view and keeps which error it came from.
			Assert.Equal(IContents.InstanceChangedScene.Vip, ToolSingleton<IContents>.ByInstance.changedScene);
			Assert.Equal(IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_STAMINA, ToolSingleton<IContents>.ByInstance.MyErrorBuyWindowEventType);
		}

		[Fact]
		public void TheDeveloperPanelOpensItsBoardAndPausesForTheMonsterTab()
		{
			Lobby();
			IronEditorTool tool = Window<IronEditorTool>();
			Assert.False(Shown(tool, "Board"));
			Click(tool, "Btn_Enter");
			Assert.True(Shown(tool, "Board"));
			Assert.True(Shown(tool, "LobbyScene"));
			Assert.False(Shown(tool, "DungeonScene"));

			Click(tool, "Btn_Monster");
			Assert.True(Shown(tool, "TabMonster"));
			Assert.Equal("계속하기", Text(tool, "Label_Pause"));
			Click(tool, "Btn_MonsterClose");
			Assert.False(Shown(tool, "TabMonster"));
			Assert.Equal("일시정지", Text(tool, "Label_Pause"));
		}

		[Fact]
		public void TheCompareToolTipShowsWhatTheHeroWearsInThatSlot()
		{
			HeroesLogin();
			Wear(IContents.MyHero.FindHeroine(1), 3100101, EquipSlotDefine.HELMET);
			Lobby();
			Collector.Current.Support.HandleChampionIndex = 1;

			// The hat slot is where the worn helmet is found.
			IronEvent_Lobby_Show_Compare_Tool_Tip.Shot(ITEM_EQUIP_SLOT.HAT);
			IronEquipToolTip tip = Window<IronEquipToolTip>();
			Assert.True(tip.IsShow());
			Assert.Contains("Iron Helmet", Text(tip, "ItemName"));
			Assert.Equal("Level 5", Text(tip, "ItemNeedLevel"));
			Assert.Equal("A plain iron helmet.", Text(tip, "ItemDescription"));

			// Nothing worn where boots go: the tool tip goes away.
			IronEvent_Lobby_Show_Compare_Tool_Tip.Shot(ITEM_EQUIP_SLOT.BOOTS);
			Assert.False(tip.IsShow());
		}

		[Fact]
		public void TheForgeListShowsItsCraftsAndStartsOneWithTheTeam()
		{
			HeroesLogin();
			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Doll;
			Lobby();
			IronForgeListWindow list = Window<IronForgeListWindow>();

			// No hero in the team: nothing starts.
			IronUIEvent.ShotEvent(IronEvent.SHOW_FORGE_LIST_WINDOW);
			// With no hero in the team, Start sends nothing and the list stays open.
			Click(list, "Btn_Start");
			Assert.Equal(0, Network.WaitingCount);
			Assert.True(list.IsShow());

			IContents.MyHero.FindHeroine(1).DollTeamNumber = 1;
			// The team is changed by hand, so the list is told to refresh.
			IronUIEvent.ShotEvent(IronEvent.UPDATE_TEAM_STATUS);
			Assert.Equal("Doll workshop", Text(list, "Title"));
			Assert.Equal("10 min", Text(list, "Timer0"));
			Assert.Equal("120 min", Text(list, "Timer3"));
			Heroine hero = IContents.MyHero.FindHeroine(1);
			hero.UpdateAbility_FromReturn();
			Assert.Equal("Attack : " + hero.Ability.P_ATK, Text(list, "AttackText"));

			Click(list, "Btn_Start");
			WaitReplies();
			// 600 seconds is the first craft's 10 minutes.
			Assert.Equal(600, IContents.MyCraftInfor.DollCraftTime);
			Assert.Equal(1, IContents.MyHero.FindHeroine(1).DollTeamNumber);
		}

		[Fact]
		public void TheCraftInProgressCountsDownAndItsStopIsAsked()
		{
			HeroesLogin();
			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Doll;
			IContents.MyCraftInfor.StartCraftEvent(600, 1, 0);
			WaitReplies();
			Lobby();
			Catch(IronEvent.SHOW_CRAFTSTOP);

			IronUIEvent.ShotEvent(IronEvent.SHOW_FORGE_STATUS_WINDOW);
			IronForgeStatusWindow status = Window<IronForgeStatusWindow>();
			// One step lets the timer label fill.
			Engine.Step();
			Assert.Equal("10 min", Text(status, "TimeLabel"));
			Assert.Equal("Lv10", Text(status, "Heroine1Level"));
			Assert.False(Shown(status, "Heroine2"));
			// 09 or 10, as a second may pass between start and check.
			Assert.Matches(@"^00:(09|10):\d\d$", Text(status, "Timer"));
			Assert.True(Shown(status, "BtnStop"));
			Assert.False(Shown(status, "BtnConfirm"));

			Click(status, "BtnStop");
			Assert.Equal(new List<IronEvent> { IronEvent.SHOW_CRAFTSTOP }, Events);
		}

		[Fact]
		public void AFinishedCraftShowsWhatItGave()
		{
			DateTime now = new DateTime(2026, 5, 14, 9, 0, 0);
			// The lambda reads the local variable, so advancing it below moves the server's clock.
			Server.Player.Clock = () => now;
			HeroesLogin();
			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Doll;
			IContents.MyCraftInfor.StartCraftEvent(600, 1, 0);
			WaitReplies();
			Lobby();

			// Ten minutes on, so the craft is done when completed.
			now = now.AddSeconds(600);
			IContents.MyCraftInfor.CompleteCraftEvent();
			WaitReplies();
			IronForgeResultWindow result = Window<IronForgeResultWindow>();
			Assert.True(result.IsShow());
			Assert.Equal("Wooden doll", Text(Child(result, "ExItem0"), "ItemName"));
			Assert.Equal("x1", Text(result, "ItemCount"));
			Assert.False(Shown(result, "PlunderInfor"));

			Click(result, "Btn_OK");
			Assert.False(result.IsShow());
			// OK also clears the room's rewards.
			Assert.Empty(IContents.MyForge.FindRoom(EForgeType.Doll).RewardList);
		}

		[Fact]
		public void GuildsFoundOnThePacketServerAreJoinedLookedAtAndLeft()
		{
			// The server is disposed at the end even when an assertion fails.
			using (PacketServer packets = PacketServer())
			{
				Lobby();
				Collector.Current.OnEventFlow(HandlerType.LobbyScene_Guild_Recommand_Window, 0, new IronUIEvent(IronEvent.SHOW_RECOMMAND_GUILD_WINDOW));
				IronGuildRecommandWindow window = Window<IronGuildRecommandWindow>();
				Transform list = Child(window, "ListMgr");

				// An empty field sends nothing; a name finds the guilds whose name holds it.
				Click(window, "FindButton");
				Child(window, "FindContents").GetComponent<UIInput>().value = "owl";
				Click(window, "FindButton");
				// The reply arrives on another thread, so the test waits on the list rather than a
				// step.
				Until(() => IContents.GuildInfor.RecommandGuildList.Count > 0);
				// Only "owl" was sent, which shows that the empty search sent nothing.
				Assert.Equal(new[] { "owl" }, packets.Player.Requests.Where(r => r.Key == P_C_DEF.P_C_GUILD_LIST).Select(r => ((C_C_GUILD_LIST)r.Value).SearchKey));
				Assert.Equal("Night Owls", Text(list.GetChild(0), "GuildName"));
				// One guild matched, so the second row is hidden.
				Assert.False(list.GetChild(1).gameObject.activeSelf);

				Click(window, "Btn_Refresh");
				Until(() => IContents.GuildInfor.RecommandGuildList.Count == 3);
				Transform knights = list.GetChild(0);
				Assert.Equal("Knights", Text(knights, "GuildName"));
				Assert.Equal("Master: Arthur", Text(knights, "GuildMasterName"));
				// Two members before the player joins; three after.
				Assert.Equal("2/50", Text(knights, "GuildMemberCount"));
				Assert.Equal("guild_front_03", Child(knights, "Mark1").GetComponent<UISprite>().spriteName);

				// Knights takes players at once: the player joins, and its window shows it as the player's guild.
				Click(knights, "ActionButton");
				IronGuildInformationWindow information = Window<IronGuildInformationWindow>();
				Assert.True(Shown(information, "OtherGuildButtonGroup"));
				Click(information, "Btn_Join");
				Assert.Equal("Join Knights?", Text(Window<IronMessageBox>(), "Contents"));
				Click(Window<IronMessageBox>(), "Btn_OK");
				Until(() => IContents.GuildInfor.MyGuildInfor != null);
				Assert.False(window.IsShow());
				Assert.True(information.IsShow());
				// Find looks only at direct children, unlike Child.
				Assert.Equal("Knights", information.transform.Find("GuildName").GetComponent<UILabel>().text);
				Assert.Equal("Members (3)", Text(information, "GuildMemberTitle"));
				Assert.True(Shown(information, "MyGuildButtonGroup"));
				Assert.False(Shown(information, "GuildMasterButtonGroup"));

				Click(information, "Btn_Leave");
				Assert.Equal("Leave Knights?", Text(Window<IronMessageBox>(), "Contents"));
				Click(Window<IronMessageBox>(), "Btn_OK");
				Until(() => IContents.GuildInfor.MyGuildInfor == null);
				Assert.False(information.IsShow());
			}
		}

		[Fact]
		public void APlayerWithTheLevelAndGoldMakesAGuildAndChangesItsNotice()
		{
			using (PacketServer packets = PacketServer())
			{
				Lobby();
				Collector.Current.OnEventFlow(HandlerType.LobbyScene_Guild_Recommand_Window, 0, new IronUIEvent(IronEvent.SHOW_RECOMMAND_GUILD_WINDOW));
				IronGuildRecommandWindow window = Window<IronGuildRecommandWindow>();
				IronMessageBox box = Window<IronMessageBox>();

				// Too low a level to make a guild: the player is told what it takes.
				Click(window, "Btn_Create");
				// The account level is still the 1 that Lobby sets.
				Assert.Equal("A guild needs account level 10 and 50,000 gold.", Text(box, "Contents"));
				Click(box, "Btn_OK");
				Assert.True(window.IsShow());

				// Exactly the level and gold named are enough.
				IContents.Account.AccountLevel = 10;
				IContents.Account.MyGold = 50000;
				Click(window, "Btn_Create");
				IronGuildCreateWindow create = Window<IronGuildCreateWindow>();
				Assert.True(create.IsShow());
				Assert.False(window.IsShow());

				// A name taken already is refused by the packet server.
				Child(create, "GuildName").GetComponent<UIInput>().value = "knights";
				Click(create, "Btn_OK");
				Until(() => Text(box, "Contents") == "A guild has that name already.");
				Assert.True(create.IsShow());
				Click(box, "Btn_OK");

				Child(create, "GuildName").GetComponent<UIInput>().value = "Larks";
				Child(create, "GuildNotice").GetComponent<UIInput>().value = "Up at dawn";
				// AutoFalse makes the master accept each request, as the rule text shows.
				Click(create, "AutoFalse");
				Click(create, "Btn_OK");
				Until(() => IContents.GuildInfor.MyGuildInfor != null);
				IronGuildInformationWindow information = Window<IronGuildInformationWindow>();
				Assert.False(create.IsShow());
				Assert.True(information.IsShow());
				Assert.Equal("Larks", Text(information, "GuildName"));
				Assert.Equal("Up at dawn", Text(information, "NoticeContents"));
				Assert.Equal("The master accepts each request", Text(information, "GuildAcceptRule"));
				Assert.Equal("guild_front_03", Child(information, "GuildMark1").GetComponent<UISprite>().spriteName);
				Assert.True(Shown(information, "GuildMasterButtonGroup"));

				Click(information, "Btn_Control");
				IronGuildInformationChangedWindow changed = Window<IronGuildInformationChangedWindow>();
				// The change window opens with the rule that was chosen at founding.
				Assert.True(Child(changed, "AutoFalse").GetComponent<UIToggle>().value);
				Child(changed, "GuildNotice").GetComponent<UIInput>().value = "Raid at nine";
				Click(changed, "Btn_OK");
				Assert.False(changed.IsShow());
				Until(() => IContents.GuildInfor.MyGuildInfor.DBInfor.Notice == "Raid at nine");
				Assert.Equal("Raid at nine", Text(information, "NoticeContents"));
				Assert.True(information.IsShow());
			}
		}

		[Fact]
		public void AskingAGuildWhoseMasterAcceptsEachPlayerIsListedUntilTakenBack()
		{
			using (PacketServer packets = PacketServer())
			{
				Lobby();
				Collector.Current.OnEventFlow(HandlerType.LobbyScene_Guild_Recommand_Window, 0, new IronUIEvent(IronEvent.SHOW_RECOMMAND_GUILD_WINDOW));
				IronGuildRecommandWindow window = Window<IronGuildRecommandWindow>();
				Click(window, "Btn_Refresh");
				Until(() => IContents.GuildInfor.RecommandGuildList.Count == 3);

				// The second row is Round Table, whose master accepts each request.
				Click(Child(window, "ListMgr").GetChild(1), "ActionButton");
				IronGuildInformationWindow information = Window<IronGuildInformationWindow>();
				Assert.Equal("The master accepts each request", Text(information, "GuildAcceptRule"));
				Click(information, "Btn_Join");
				Assert.Equal("Ask to join Round Table?", Text(Window<IronMessageBox>(), "Contents"));
				Click(Window<IronMessageBox>(), "Btn_OK");
				Until(() => IContents.GuildInfor.RequestGuildList.Count == 1);
				Transform request = Child(window, "RequestListMgr").GetChild(0);
				Assert.True(request.gameObject.activeSelf);
				Assert.Equal("Round Table", Text(request, "GuildName"));
				Assert.Null(IContents.GuildInfor.MyGuildInfor);

				// One request at a time: the player is told of the one asked.
				Click(information, "Btn_Join");
				Assert.Equal("You have asked to join Round Table already.", Text(Window<IronMessageBox>(), "Contents"));
				Click(Window<IronMessageBox>(), "Btn_OK");

				Click(request, "Btn_Cancel");
				Until(() => IContents.GuildInfor.RequestGuildList.Count == 0);
				Assert.False(request.gameObject.activeSelf);
				// The cancel names Round Table's GUID, 2.
				Assert.Equal(2, Received<C_C_GUILD_APPLYCANCEL>(packets, P_C_DEF.P_C_GUILD_APPLY_CANCEL).GUID);
			}
		}

		[Fact]
		public void AHeroLentToTheGuildEarnsGoldUntilCollected()
		{
			HeroesLogin();
			Lobby();
			IContents.GuildInfor.OnOpenMercenaryWindow();
			IronGuildMercenaryWindow window = Window<IronGuildMercenaryWindow>();
			// One hero may be lent at a time.
			Assert.Equal("(0/1)", Text(window, "MercenaryCounting"));
			Assert.True(Shown(window, "MercenaryMessage"));
			Assert.Equal("Lv10", Text(Child(window, "MyHeroine1"), "LevelLabel"));
			Assert.False(Shown(window, "MyHeroine2"));

			Click(window, "MyHeroine1");
			IronGuildMercenaryMessageBox box = Window<IronGuildMercenaryMessageBox>();
			Assert.True(box.IsShow());
			Assert.Equal("portrait_berserker", Child(box, "HeroineImage").GetComponent<UISprite>().spriteName);
			Click(box, "Btn_OK");
			// The first slot held hero 2.
			Assert.Same(IContents.MyHero.FindHeroine(2), IContents.GuildInfor.MyMercenary);
			Assert.Equal("(1/1)", Text(window, "MercenaryCounting"));
			Assert.Equal("500", Text(window, "GoldPriceValue"));

			int gold = IContents.Account.MyGold;
			Click(window, "CollectionButton");
			// The 500 earned is paid at collection, and the slot is freed.
			Assert.Equal(gold + 500, IContents.Account.MyGold);
			Assert.Null(IContents.GuildInfor.MyMercenary);
			Assert.Equal("(0/1)", Text(window, "MercenaryCounting"));
		}

		[Fact]
		public void TheHeroToolTipShowsTheHeroWhatItWearsAndItsNumbers()
		{
			HeroesLogin();
			Heroine hero = IContents.MyHero.FindHeroine(1);
			Wear(hero, 3100101, EquipSlotDefine.HELMET);
			Lobby();

			IronEvent_Lobby_Show_Detail_Heroine_Tool_Tip.Shot(hero);
			IronHeroineInforToolTip tip = Window<IronHeroineInforToolTip>();
			Assert.True(tip.IsShow());
			Assert.Equal("Gladiator", Text(tip, "ClassName"));
			Assert.Equal("10", Text(tip, "LevelLabel"));
			Assert.False(Shown(tip, "AccountName"));
			Assert.True(Shown(Child(tip, "HelmetIconSlot"), "Background"));
			Assert.False(Shown(Child(tip, "ArmorIconSlot"), "Background"));

			// Its numbers from its level and stars: level 10 at one star attacks with (10 + 2 * 10) * 1.
			Click(tip, "Btn_Detail");
			Assert.Equal("30", Text(tip, "AttackValue"));
		}
	}
}
