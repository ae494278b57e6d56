using System.Linq;
using IronInterface;
using JalmeRia.Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The lobby's windows, opened as the code opens them (or, where nothing does, by their event).</summary>
	public class LobbyPopupTests : WindowTest
	{
		[Fact]
		public void TheWorldMapOpensAtTheStagesChapterAndItsGatesHoldTheStagesBack()
		{
			// At level 2 the shop shows, while the smithy and the elite grade are still closed.
			EnterLobby(2);
			ToolSingleton<IContents>.ByInstance.CallUI_CertainStage_AtLobby();
			GameObject map = Root("WorldMap");
			Assert.True(Shown(map));
			Assert.Equal("The Forest", Text(map, "MapName"));
			Assert.Equal("Ironvale", Text(map, "LocalName_Font"));
			Assert.True(Child(map, "Btn_Shop").activeSelf);
			Assert.False(Child(map, "Btn_Smithy").activeSelf);
			Assert.False(Child(map, "EliteBtn").activeSelf);

			// A stage above the account's level stays closed; one within it goes on to its page.
			IronWorldMap world = map.GetComponent<IronWorldMap>();
			// Stage 102 opens at level 5, above the account's level 2.
			world.m_iSelectedDungeonName = 102;
			Click(map, "BtnReady");
			Assert.Equal("Opens at level 5.", SystemMessage);
			// Events are caught from here on, so the refused click before leaves none.
			Catch(IronEvent.SHOW_DUNGEON_PAGE);
			world.m_iSelectedDungeonName = 101;
			Click(map, "BtnReady");
			Assert.Contains(IronEvent.SHOW_DUNGEON_PAGE, Events);
			Assert.Equal(101, IContents.MyDungeonInfor.HandleIndex);
		}

		[Fact]
		public void TheEliteGradeOpensAtItsLevelAndItsStagesNeedPlaysLeft()
		{
			// Level 5 brings in the elite grade's button, which was hidden at level 2.
			EnterLobby(5);
			ToolSingleton<IContents>.ByInstance.CallUI_CertainStage_AtLobby();
			GameObject map = Root("WorldMap");
			Click(map, "EliteBtn");
			Assert.Equal(DUNGEON_TYPE.WORLD_DUNGEON_ELITE, IContents.MyDungeonInfor.CurrentType);
			Assert.True(Child(map, "FX_Choice_DungeonEliteGrade").activeSelf);
			Assert.Equal(DUNGEON_TYPE.WORLD_DUNGEON_ELITE, map.GetComponentInChildren<IronDetailMap>().ChapterType);

			// With no plays left the elite stage is refused in a message box rather than opened.
			IContents.MyDungeonInfor.FindDungeon(111).DungeonTimer.PlayCount = 0;
			map.GetComponent<IronWorldMap>().m_iSelectedDungeonName = 111;
			Click(map, "BtnReady");
			Assert.Equal("No plays left today.", Text(MessageBox(), "Contents"));
		}

		[Fact]
		public void TheGradeButtonsOfTheLobbysMapWorkOnTheChapterItShows()
		{
			EnterLobby();
			GameObject map = Root("WorldMap");
			Click(map, "PartyBtn");
			Assert.Equal("The Forest", Text(map, "MapName"));
			Click(map, "GeneralBtn");
			Assert.True(Shown(Child(map, "Gate101")));
			// The grade buttons are checked to throw nothing when no stage was chosen first.
			Assert.Empty(Exceptions);
		}

		[Fact]
		public void AChapterNotOpenYetKeepsTheMapsButtonsOverItsCover()
		{
			EnterLobby(2);
			// Stage 201 is in the Mountains chapter, which is not open at level 2.
			IContents.MyDungeonInfor.SelectDungeon(201);
			ToolSingleton<IContents>.ByInstance.CallUI_CertainStage_AtLobby();
			GameObject map = Root("WorldMap");
			Assert.Equal("The Mountains", Text(map, "MapName"));
			// Depth 39 keeps the arrows drawn over the closed chapter's cover.
			Assert.Equal(39, Child(map, "ArrowButtonGroup").GetComponent<UIPanel>().depth);
			// Closing the map empties the layer stack, the top bar pushed here included.
			IronLayer.InsertLayer(Root("LobbyTop").GetComponent<IronLobbyTop>());
			Click(map, "BtnClose");
			Assert.Equal(0, IronLayer.Count);
		}

		/// <summary>The smithy's button of the world map opens the upgrade window on the weapons.</summary>
		GameObject OpenSmithy(int p_weapons)
		{
			Send(MsgID.Msg_CheatHeroStar, Request.CreateBuilder().SetHeroId(1).SetStar(3));
			for (int i = 0; i < p_weapons; i++)
				CheatItem(3000101, 1);
			EnterLobby(3);
			ToolSingleton<IContents>.ByInstance.CallUI_CertainStage_AtLobby();
			Click(Root("WorldMap"), "Btn_Smithy");
			Engine.Run(2);
			return Root("ReinforceWindow");
		}

		static IronReinforceIcon Icon(GameObject p_window, string p_name)
		{
			return Child(p_window, p_name).GetComponent<IronReinforceIcon>();
		}

		static QuaroRo.Item IconItem(GameObject p_window, string p_name)
		{
			// Read by reflection from the private field myItem, so renaming that field breaks
			// these tests.
			return (QuaroRo.Item)typeof(IronIcon).GetField("myItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Icon(p_window, p_name));
		}

		[Fact]
		public void TheUpgradeWindowListsTheTabsItemsInRowsThatAreReusedAsTheListScrolls()
		{
			GameObject window = OpenSmithy(21);
			Assert.True(Shown(window));
			Assert.Equal(QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow, IContents.MyInven.UpgradeMode);
			// The weapon tab is the one chosen, and the accessory tab cannot be touched.
			Assert.Equal("BtnS4", Child(window, "BtnListWeapon").GetComponent<UISprite>().spriteName);
			Assert.False(Child(window, "BtnListAccessary").GetComponent<BoxCollider>().enabled);

			// 21 weapons fill 6 rows of 4 (the list's background is 120 a row) on 5 rows made.
			Assert.Equal(720, Child(window, "List").GetComponent<UISprite>().height);
			Assert.NotNull(IconItem(window, "Line4Icon0"));
			// The fifth row made, Line4, holds weapons 17 to 20 and is full.
			Assert.NotNull(IconItem(window, "Line4Icon3"));

			// Scrolled a row down, the top row goes below the others and shows the sixth row.
			Transform panel = Child(window, "DragPanel").transform;
			// Moving the panel by one row's height of 135 sends the top row past the others.
			panel.localPosition = new Vector3(0f, 135f, 0f);
			Engine.Run(1);
			// -675 is 5 × -135, one row below Line4; it now holds weapon 21 alone, so its second
			// icon is empty.
			Assert.Equal(-675f, Child(window, "Line").transform.localPosition.y);
			Assert.NotNull(IconItem(window, "LineIcon0"));
			Assert.Null(IconItem(window, "LineIcon1"));
		}

		[Fact]
		public void ATouchOnAnIconShowsItsToolTipOrPicksItAndThePickLocksTheTab()
		{
			GameObject window = OpenSmithy(2);
			Click(window, "MyHeroine");
			// The hero picked receives the item equipped from the tool tip.
			Assert.Equal(1, Collector.Current.Support.HandleChampionIndex);

			// Without cut insert a touch shows the item's tool tip, whose button equips it.
			Click(window, "LineIcon0");
			Engine.Run(7);
			GameObject tip = Root("InvenToolTip");
			Assert.True(Shown(tip));
			Assert.Equal("[ffffff]Iron Sword[-]", Text(tip, "ItemName"));
			Assert.Equal("Weapon", Text(tip, "ItemType"));
			Assert.Equal("[ffffff]Normal[-]", Text(tip, "ItemGrade"));
			Assert.Equal("Level 1", Text(tip, "ItemNeedLevel"));
			Assert.Equal("A plain iron sword.", Text(tip, "ItemDescription"));
			// The item's number is read before equipping, for the checks of the later picks.
			long picked = IconItem(window, "LineIcon0").UniqueNumber;
			Click(tip, "BtnMain");
			WaitReplies();
			// The server's record shows the item worn by hero 1.
			Assert.Equal(1, Server.Player.Worn[(int)picked]);
			Assert.False(Shown(tip));

			// Evolution shows the cut insert's check; with it on, a touch picks the item.
			Click(window, "EvolutionBtn");
			// Only evolution shows the check; it must be turned on before a touch picks instead of
			// showing the tip.
			Assert.True(Child(window, "InsertCheckButton").activeSelf);
			Click(window, "InsertCheckButton");
			Click(window, "LineIcon0");
			Assert.Equal(picked, IContents.MyInven.EvolutionInfor.TargetNumber);
			Assert.True(Child(window, "LineIcon0").transform.Find("CheckMark").gameObject.activeSelf);

			// Picked for reinforcing, the item keeps the window on its tab.
			Click(window, "ReinforceBtn");
			Click(window, "LineIcon0");
			Assert.Equal(picked, IContents.MyInven.ReinforceInfor.TargetNumber);
			Click(window, "BtnListArmor");
			// While an item is picked, the tab cannot change.
			Assert.Equal("Put the item picked down first.", SystemMessage);
		}

		[Fact]
		public void TheResourceShopShowsTheShopOpenedItsGatesAndItsPaidRefresh()
		{
			// Store 1 sells goods 101 and 102.
			Server.Player.Stores[1] = new System.Collections.Generic.List<int> { 101, 102 };
			Server.Player.Gold = 1234;
			Server.Player.Crystal = 100;
			EnterLobby(2);
			ToolSingleton<IContents>.ByInstance.CallUI_CertainStage_AtLobby();
			Click(Root("WorldMap"), "Btn_Shop");
			WaitReplies();
			GameObject shop = Root("ResourceShop");
			Assert.True(Shown(shop));
			Assert.Equal("1221_tab_btn_01", Child(shop, "Tab1").GetComponent<UISprite>().spriteName);
			Assert.Equal("Refresh the Item shop", Text(shop, "RefreshText"));
			Assert.Equal("1,234", Text(shop, "MoneyValue"));
			Assert.Equal("gold_icon", Child(shop, "MoneyIcon").GetComponent<UISprite>().spriteName);

			// The goods change again in 26 hours and 10 minutes (whole days are counted in hours).
			System.DateTime now = ServerTimeManager.Instance.Now;
			// All six reset times are set alike, whichever shop is shown.
			IContents.MyShopInfor.RemainTimes = Enumerable.Repeat(now.AddHours(26).AddMinutes(10).AddSeconds(30), 6).ToList();
			Engine.Run(1);
			// The 30 seconds are dropped, and the hours are not turned into days.
			Assert.Equal("26 h 10 min left", Text(shop, "RenewalTimer"));

			Click(shop, "Tab2");
			Assert.Equal("Opens at level 10.", SystemMessage);
			Click(shop, "Tab4");
			Assert.Equal("Coming soon.", SystemMessage);

			// The refresh asks first, at the price of the shop's next reset.
			Click(shop, "BtnRefresh");
			GameObject ask = Root("RefreshPriceMessage");
			Assert.Equal("Refresh the goods of the Item shop?", Text(ask, "Contents"));
			Assert.Equal("20", Text(ask, "CrystalValue"));
			Click(ask, "BtnOK");
			WaitReplies();
			// The server counts one reset, and the client's count for the first shop matches it.
			Assert.Equal(1, Server.Player.StoreResetCounts[1]);
			Assert.Equal(90, IContents.Account.MyCash); // 100 and the day's 10 for the attendance, less 20
			Assert.Equal(1, IContents.MyShopInfor.ResetCounts[0]);
			Assert.False(Shown(ask));
		}

		[Fact]
		public void TheCounterBuysExpPotionsAndChangesGoddessSoulStones()
		{
			Server.Player.Gold = 5000;
			// Hero 1's pieces are the item the soul stones are changed into.
			Server.Player.HeroPieceItems[1] = 6000001;
			Send(MsgID.Msg_CheatHeroStar, Request.CreateBuilder().SetHeroId(1).SetStar(3));
			CheatItem(1010021, 5);
			EnterLobby();

			// Nothing in the code opens the counter: its events are sent as its opener would.
			ToolSingleton<IContents>.ByInstance.BuyExpPotionIndex = 1000101;
			Route(HandlerType.LobbyScene_BuyCounter, new IronUIEvent(IronEvent.SHOW_BUYCOUNTER_FOREXPPOTION));
			GameObject counter = Root("Counter");
			Assert.Equal("500 exp potion", Text(counter, "Name_ForExpPotion"));
			Assert.Equal("500", Text(counter, "Label_TotalValue_ForExpPotion"));
			Click(counter, "BtnMax");
			// 5000 gold at 500 a potion allows at most ten.
			Assert.Equal("10", Text(counter, "Label_TotalQuantity_ForExpPotion"));
			Assert.Equal("5000", Text(counter, "Label_TotalValue_ForExpPotion"));
			Child(counter, "ProgressBar").GetComponent<UISlider>().value = 0.35f;
			// The slider at 0.35 takes three of the ten.
			Assert.Equal("3", Text(counter, "Label_TotalQuantity_ForExpPotion"));
			Click(counter, "BtnBuyPotion");
			Assert.Equal("Buy 3 potions of 500 exp?", Text(counter, "DescText_ForExpPotion"));
			Click(counter, "BtnConfirmPotion");
			WaitReplies();
			Assert.Equal(3, Server.Player.ItemAmount(1000101));
			Assert.Equal(4700, Server.Player.Gold);

			Route(HandlerType.LobbyScene_BuyCounter, new IronUIEvent(IronEvent.SHOW_BUYCOUNTER_FORSOULSTONE));
			Assert.Equal("Soul stones of Gladiator", Text(counter, "Desc_ForSoulStone"));
			Assert.Equal("5", Text(counter, "GoddessSoulStoneCount"));
			Click(counter, "BtnMax");
			// Max moves all five goddess stones across, leaving none.
			Assert.Equal("0", Text(counter, "GoddessSoulStoneCount"));
			Assert.Equal("5", Text(counter, "HeroineSoulStoneCount"));
			Click(counter, "BtnExchange");
			Click(counter, "BtnConfirmStone");
			WaitReplies();
			Assert.Equal(5, Server.Player.ItemAmount(6000001));
			Assert.Equal(0, Server.Player.ItemAmount(1010021));
		}

		[Fact]
		public void TheBuffUpgradeShowsTheNextLevelSendsItsRequestAndStopsAtTheTop()
		{
			Server.Player.Crystal = 100;
			EnterLobby();
			IContents.MyDungeonBuff.SelectedDungeonBuffID = 101;
			Route(HandlerType.LobbyScene_BuffReinforceWindow, new IronUIEvent(IronEvent.SHOW_BUFFREINFORCEWINDOW));
			GameObject buff = Root("BuffReinforce");
			Assert.Equal("Attack buff", Text(buff, "BuffReinforceTitle"));
			Assert.Equal("Lv1", Text(buff, "BeforeBuffLevel"));
			Assert.Equal("Lv2", Text(buff, "AfterBuffLevel"));
			Assert.Equal("Attack +5%", Text(buff, "BeforeBuffValue"));
			Assert.Equal("Attack +10%", Text(buff, "AfterBuffValue"));
			// Price times level: 10 at level 1, 20 at level 2.
			Assert.Equal("10", Text(buff, "CostLabel"));

			Engine.Run(1);
			Click(buff, "BtnConfirm");
			WaitReplies();
			Assert.Equal(2, Server.Player.BuffLevels[101]);
			Assert.True(Child(buff, "BuffReinforceComplete").activeSelf);
			// 61 steps let the completion show pass before the window moves to the next level.
			Engine.Run(61);
			Assert.Equal("Lv2", Text(buff, "BeforeBuffLevel"));
			Assert.Equal("20", Text(buff, "CostLabel"));

			// The price shown (its price times the level) is the one the crystals must cover.
			IContents.Account.MyCash = 15;
			Catch(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL);
			Click(buff, "BtnConfirm");
			Assert.Contains(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL, Events);
			Assert.Equal(0, Network.WaitingCount);

			// Level 3 is the top level, so Confirm is refused and the window closes.
			IContents.MyDungeonBuff.GetBuffData(101).BuffLevel = 3;
			Click(buff, "BtnConfirm");
			Assert.Equal("The buff is at its highest level.", SystemMessage);
			Assert.False(Shown(buff));
		}

		[Fact]
		public void TheRandomBoxPopupShowsTheBoxAndBuysIt()
		{
			EnterLobby();
			ToolSingleton<IContents>.ByInstance.BuyCrystal_CashBoxCount = 30;
			ToolSingleton<IContents>.ByInstance.BuyCrystal_CashBoxCost = 25;
			Route(HandlerType.Popup_Buy_RandomBox, new IronUIEvent(IronEvent.SHOW_POPUP_BUY_RANDOMBOX));
			GameObject box = Root("BuyRandomBox");
			// Seven steps let the box fade in, and later out.
			Engine.Run(7);
			Assert.True(Shown(box));
			Assert.Equal("Buy a box of 30 crystals?", Text(box, "TitleText"));
			Assert.Equal("25", Text(box, "MaterialCount"));
			Catch(IronEvent.DRAWINGWINDOW_BUYRANDOMBOX);
			Click(box, "BtnBuy");
			Assert.Contains(IronEvent.DRAWINGWINDOW_BUYRANDOMBOX, Events);
			Engine.Run(7);
			Assert.False(Shown(box));
		}

		/// <summary>The link popup for the event (sent as its sender sends it), confirmed.</summary>
		GameObject ConfirmLink(IronEvent p_event)
		{
			IronUI.UIEvent.Send(p_event);
			GameObject link = Root("PopupLink");
			// Notified directly, with no step after; the replies alone are awaited.
			UICamera.Notify(Child(link, "BtnConfirm"), "OnClick", null);
			WaitReplies();
			return link;
		}

		[Fact]
		public void TheLinkPopupSetsItsTextAndConfirmForEachEvent()
		{
			// Two sweeps use two of these three, leaving one.
			CheatItem(1000005, 3);
			Server.Player.VipLevel = 1;
			Server.Player.TowerFloor = 8;
			Server.Player.Friends.Add(7);
			// The other player gives the mercenary list that the buff-star link fills.
			AddOther(11, "aria", 300, 2, 3, 10);
			EnterLobby(2);

			// The sweep asks the player first.
			IContents.MyDungeonInfor.SelectDungeon(101);
			// Two sweeps, for the 20 gold the box names.
			IContents.MyDungeonInfor.ReadyAnnihilate(2);
			GameObject link = Root("PopupLink");
			Engine.Run(7);
			Assert.True(Shown(link));
			Assert.Equal("Sweep", Text(link, "Title"));
			Assert.Equal("Sweep for 20 gold?", Text(link, "Desc"));
			Assert.Equal("Confirm", Text(link, "BtnConfirm_Label"));
			UICamera.Notify(Child(link, "BtnConfirm"), "OnClick", null);
			WaitReplies();
			Assert.Equal(1, Server.Player.ItemAmount(1000005));

			IContents.Account.TargetVipLevel = 1;
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_VIPREWARD);
			Assert.Contains(1, Server.Player.VipRewards);
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_VIPTOWERRESET);
			Assert.Equal(0, Server.Player.TowerFloor);
			IContents.MyFriendInfor.CurTargetDeleteIdx = 7;
			ConfirmLink(IronEvent.SHOW_POPUP_FRIENDDELETE);
			Assert.Empty(Server.Player.Friends);
			// The delete target is reset to -1 once the friend is gone.
			Assert.Equal(-1, IContents.MyFriendInfor.CurTargetDeleteIdx);

			// Each currency's popup leads to where it is got: the exchange opens at its level.
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_FROMGOLD);
			Assert.Equal("The exchange opens at level 5.", SystemMessage);
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_FROMCRYSTAL);
			Assert.Equal("Common/SubLoaderCrystalBuyWindow", ToolSingleton<IContents>.ByInstance.LastCallUI);
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_FROMPVPCOIN);
			Assert.NotNull(IContents.AllPvPReward.dayReward);
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_FROMBUFFSTAR);
			Assert.NotEmpty(IContents.MyMercenary.MercenaryList);
			// The links that lead elsewhere leave no layer open.
			Assert.Equal(0, IronLayer.Count);

			// The tutorial's skip is drawn over everything, and leaves the tutorial's battle.
			IContents.IsTutorialBattle = true;
			// Sent once to read the depth, then again by ConfirmLink to confirm.
			IronUI.UIEvent.Send(IronEvent.SHOW_POPUP_LINK_TUTORIALSKIP);
			Assert.Equal(1000, link.GetComponent<UIPanel>().depth);
			ConfirmLink(IronEvent.SHOW_POPUP_LINK_TUTORIALSKIP);
			Assert.False(IContents.IsTutorialBattle);
			Assert.Equal(eTutorialStep.NicName_1_Start, IContents.TutorialStep);
		}

		[Fact]
		public void TheMonthlyPackOffersItsTwoPacksAndCanHideForTheDay()
		{
			EnterLobby();
			Route(HandlerType.LobbyScene_PopUpMonthFixed, new IronUIEvent(IronEvent.SHOW_CASHSHOP_MONTHFIXED_POPUP));
			GameObject pack = Root("MonthFixed");
			Assert.Equal("$4.99", Text(pack, "Item_Label_Normal"));
			Assert.Equal("$9.99", Text(pack, "Item_Label_Premium"));
			Assert.False(Child(pack, "TermsBtn").activeSelf);

			Click(pack, "Btn_Buy_Premium");
			Assert.Equal("9.99", IContents.MyCashShopInfo.TargetPrice);
			// The premium button sets its own price and pay index before the buy popup opens.
			Assert.Equal(902, IContents.MyCashShopInfo.TargetPayIndex);
			Assert.Equal("Shop/Popup_Buy_CashShop", ToolSingleton<IContents>.ByInstance.LastCallUI);

			// While a pack bought runs, the button goes to the cash shop instead.
			IContents.MyCashShopInfo.Month_end_tick = ServerTimeManager.Instance.Now.AddDays(3).Ticks;
			Click(pack, "Btn_Buy_Normal");
			Assert.Equal("Shop/SubLoaderIronCashShopWindow", ToolSingleton<IContents>.ByInstance.LastCallUI);

			Route(HandlerType.LobbyScene_PopUpMonthFixed, new IronUIEvent(IronEvent.SHOW_CASHSHOP_MONTHFIXED_POPUP));
			Click(pack, "DailyStopCheck");
			// The day is kept as yyyy-MM-dd under this key, and the popup closes at once.
			Assert.Equal(ServerTimeManager.Instance.Now.ToString("yyyy-MM-dd"), PlayerPrefs.GetString("ReViewStopCheckTime"));
			Assert.False(pack.activeSelf);
		}

		[Fact]
		public void APackageTileShowsWhatIsLeftToBuyAndOpensItsDetail()
		{
			EnterLobby();
			// The cash shop that holds the tiles is not part of the code: a tile is made as it would make one.
			GameObject tile = Object.Instantiate(Resources.Load<GameObject>("UI/Shop/PackageBox"));
			ResCashStore starter = ResourceManager.instance.GetCashStoreByStoreType(StoreType.PACKAGE)[0];
			tile.GetComponent<IronPopupPackageBox>().SetData(starter);
			Assert.Equal("3 left", Text(tile, "BuyCountLabel"));
			Assert.Equal("2.99", Text(tile, "Money_Label"));
			Click(tile, "BtnBuy");
			Assert.Equal("Shop/Popup_PackageDetail", ToolSingleton<IContents>.ByInstance.LastCallUI);
			Assert.Equal("Package_Starter_Detail", IContents.MyCashShopInfo.PopupDetailPackageTextureName);

			// Three bought of the starter's three leaves none, so the tile refuses the buy.
			IContents.MyCashShopInfo.CashBuyCountList.Add(CashBuyCount.CreateBuilder().SetCashIndex(911).SetBuyCount(3).Build());
			tile.GetComponent<IronPopupPackageBox>().SetData(starter);
			Assert.Equal("0 left", Text(tile, "BuyCountLabel"));
			Click(tile, "BtnBuy");
			Assert.Equal("Sold out.", SystemMessage);
		}

		[Fact]
		public void TheHeroCardShowsAMercenaryAndRecommendsItForTheTower()
		{
			AddOther(11, "aria", 300, 2, 3, 10);
			EnterLobby();
			// The tower's information brings in the mercenaries; the replies are awaited before
			// one is taken.
			PacGetTowerInfo.ReqTowerInfo(false);
			WaitReplies();
			QuaroRo.Heroine mercenary = IContents.MyMercenary.FindMercenaryHeroine(0);
			// Set by hand so that the card's number, with its separator, can be checked.
			mercenary.Ability.Apoint = 1234;
			// Hiring while the tower team is chosen checks the mercenary into the tower.
			IContents.TeamSlotType = QuaroRo.TeamSlotKindof.Team_TowerDungeon;
			IronEvent_Lobby_Show_Heroine_Tool_Tip show = new IronEvent_Lobby_Show_Heroine_Tool_Tip();
			show.HeroineInfor = mercenary;
			show.IsEmploy = true;
			show.ShotEvent();
			GameObject card = Root("HeroineToolTip");
			Assert.Equal("aria", Text(card, "AccountName"));
			Assert.Equal("1,234", Text(card, "AttackAbilitySymbolNumber"));
			Assert.True(Collector.Current.Support.VisibleToolTip);

			Click(card, "EmployButton");
			Click(MessageBox(), "Btn_OK");
			Assert.True(IContents.MyDungeonInfor.TowerInfor.CheckIn(11, mercenary.TableNumber));
			Assert.False(Collector.Current.Support.VisibleToolTip);
		}

		[Fact]
		public void AnAssembledItemIsNamedAndPictured()
		{
			EnterLobby();
			IronEvent_Lobby_Success_Item_Asscemble done = new IronEvent_Lobby_Success_Item_Asscemble();
			done.ItemIndex = 3000101;
			done.ShotEvent();
			GameObject result = Root("ItemAssembleResult");
			Assert.Equal("[ffffff]Iron Sword[-]", Text(result, "ItemName"));
			Assert.Equal("Sword_01", Child(result, "Image").GetComponent<UISprite>().spriteName);
			Click(result, "BtnClose");
			Assert.False(result.activeSelf);
		}
}
}
