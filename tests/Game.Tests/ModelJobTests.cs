using System;
using System.Collections.Generic;
using System.Linq;
using IronInterface;
using JalmeRia.Protocol;
using Net.Common.Data.Guild;
using QuaroRo;
using QuaroRo.QuestCondition;
using UnityEngine;
using Xunit;
using Item = QuaroRo.Item;
using Quest = QuaroRo.Quest;

namespace Game.Tests
{
	/// <summary>The jobs of the player's data, each run from a request or a reply as the game runs it.</summary>
	public class ModelJobTests : ModelTest
	{
		static readonly DateTime Morning = new DateTime(2026, 5, 14, 9, 0, 0);

		[Fact]
		public void TheLoginReplySetsTheAccountItsClockAndItsDailyDungeons()
		{
			Server.Player.Clock = () => Morning;
			Server.Player.Gold = 500;
			Server.Player.Crystal = 30;
			Server.Player.ActionPoint = 40;
			Server.Player.PvpCoin = 7;
			Server.Player.TowerCoin = 9;
			Server.Player.UserLevel = 2;
			Catch(IronEvent.UPDATE_ACCOUNT_INFOR);

			Login();

			AccountInfor account = IContents.Account;
			Assert.Equal(500, account.MyGold);
			Assert.Equal(40, account.MyCash);  // the day's attendance gives 10 crystals
			Assert.Equal(40, account.MyKey);
			Assert.Equal(7, account.MyPvPCoin);
			Assert.Equal(9, account.MyTowerCoin);
			Assert.Contains(IronEvent.UPDATE_ACCOUNT_INFOR, Events);
			Assert.Equal(Morning, ServerTimeManager.Instance.Now);
			Assert.Equal(62, account.MyKeyMax);
			Assert.Equal(100, account.VipNeedEXP);
			Assert.Equal("[Town] {0}: {1}", account.GetChatFormat(EChatType.Town));

			Assert.Equal(3, account.ChallengeDailyDungeonCount);
			Assert.True(account.IsDailyDungeonInsertPossible());
			account.InsertDailyDungeon();
			Assert.Equal(2, account.ChallengeDailyDungeonCount);
			Assert.Equal(Morning, account.ToDayDailyDungeonTimer);

			Send(MsgID.Msg_CheatGold, Request.CreateBuilder().SetAmount(250));
			Assert.Equal(750, account.MyGold);
		}

		[Fact]
		public void RankingsAndPvPRewardsComeFromTheirReplies()
		{
			Server.Player.Nickname = "me";
			Server.Player.RankingPoint = 200;
			Server.Player.TowerFloor = 5;
			AddOther(11, "aria", 300).SetTowerFloor(2);
			AddOther(12, "bell", 100).SetTowerFloor(9);

			Send(MsgID.Msg_GetMyLeagueTopRankers);
			Assert.Equal(new[] { "aria", "me", "bell" }, IContents.AllPvPRank.rankerList.Select(r => r.Nickname));
			Assert.Equal(new[] { 1, 2, 3 }, IContents.AllPvPRank.rankerList.Select(r => r.Ranking));
			Send(MsgID.Msg_GetTowerTopRanker);
			Assert.Equal(new[] { "bell", "me", "aria" }, IContents.AllTowerRank.rankerList.Select(r => r.Nickname));

			Send(MsgID.Msg_GetPVPInfo);
			Assert.Equal(new[] { false, false, false }, IContents.AllPvPReward.dayReward);
			Assert.Equal(new[] { false, false }, IContents.AllPvPReward.firstWeekendReward);

			Catch(IronEvent.SHOW_POPUP_GET_ITEM1);
			Send(MsgID.Msg_ReceivePVPDayReward, Request.CreateBuilder().SetIndex(1));
			Assert.Equal(new[] { false, true, false }, IContents.AllPvPReward.dayReward);
			Assert.Equal(20, IContents.Account.MyCash);
			IContents flow = ToolSingleton<IContents>.ByInstance;
			Assert.Equal(2, flow.GetOneItemIndex);
			Assert.Equal(20, flow.GetOneItemCount);
			Assert.Equal(IronPopupGetItem1.BOX_TYPE.DAILYPVP, flow.GetOneItemBoxType);
			Assert.Equal("Shop/SubLoaderGetOneItem", flow.LastCallUI);
			Assert.Contains(IronEvent.SHOW_POPUP_GET_ITEM1, Events);

			// A reward taken is refused: nothing changes.
			Send(MsgID.Msg_ReceivePVPDayReward, Request.CreateBuilder().SetIndex(1));
			Assert.Equal(20, IContents.Account.MyCash);
			Send(MsgID.Msg_ReceivePVPRankingReward, Request.CreateBuilder().SetIndex(0));
			Assert.Equal(new[] { true, false }, IContents.AllPvPReward.firstWeekendReward);
			Assert.Equal(new[] { false, true, false }, IContents.AllPvPReward.dayReward);
		}

		[Fact]
		public void TheDaysAttendanceComesWithTheFirstLoginOfTheDay()
		{
			DateTime now = Morning;
			Server.Player.Clock = () => now;
			Catch(IronEvent.SHOW_ATTENDANCE_CHECK_WINDOW);

			Login();
			MyAttendanceInfor attendance = IContents.MyAttendanceInfor;
			Assert.Equal(5, attendance.monthID);
			Assert.Equal(1, attendance.checkCount);
			Assert.Equal((byte)1, attendance.state);
			Assert.True(attendance.isNew);
			Assert.Equal(10, IContents.Account.MyCash);
			Assert.Single(Events, IronEvent.SHOW_ATTENDANCE_CHECK_WINDOW);

			Login();
			Assert.False(attendance.isNew);
			Assert.Equal(1, attendance.checkCount);

			// A VIP takes the day's reward twice.
			Send(MsgID.Msg_CheatVipLevel, Request.CreateBuilder().SetValue(1));
			Send(MsgID.Msg_ReceiveAttendanceReward);
			Assert.Equal((byte)2, attendance.state);
			Assert.Equal(20, IContents.Account.MyCash);

			now = now.AddDays(1);
			Login();
			Assert.Equal(2, attendance.checkCount);
			Assert.Equal((byte)1, attendance.state);
			Assert.True(attendance.isNew);
		}

		[Fact]
		public void AChaptersStarRewardIsTakenOnceItsStarsAreThere()
		{
			Server.Player.SetChapterStars(1, 3, 3, 3, 2);
			Login();
			Assert.Empty(IContents.MyChapterReward.GetChapterReward(1));
			Assert.Null(IContents.MyChapterReward.GetChapterReward(2));

			Send(MsgID.Msg_GetChapterReward, Request.CreateBuilder().SetIndex(1).SetRewardId(1));
			Assert.Equal(new[] { 0, 1, 0 }, IContents.MyChapterReward.GetChapterReward(1));
			Assert.Equal(20, IContents.Account.MyCash - 10);
			Assert.Equal(IronPopupGetItem1.BOX_TYPE.CHAPTER, ToolSingleton<IContents>.ByInstance.GetOneItemBoxType);

			// Fifteen stars are needed for the third.
			Send(MsgID.Msg_GetChapterReward, Request.CreateBuilder().SetIndex(1).SetRewardId(2));
			Assert.Equal(new[] { 0, 1, 0 }, IContents.MyChapterReward.GetChapterReward(1));
		}

		[Fact]
		public void TheGuildHoldsItsMembersAndRequestsAndTheListedGuilds()
		{
			DateTime now = Morning;
			ServerTimeManager.Instance.SetTime(now);
			IContents.Account.UID = 100;  // the signed-in account
			IContents.Account.NickName = "me";
			SGuildDb row = new SGuildDb { GUID = 7, MasterUID = 100, MasterID = "me", MemberCnt = 2, Icon = "3/12/7", Name = "Knights", MaxMemberCnt = 30, Notice = "hi" };
			List<SGuildMemberDb> members = new List<SGuildMemberDb>
			{
				new SGuildMemberDb { UID = 101, ID = "ally", RepChar = new SPVPCandidateChar { CharCode = 2 }, Joined = true, JoinTime = now.AddMinutes(-95) },
				new SGuildMemberDb { UID = 100, ID = "me", RepChar = new SPVPCandidateChar { CharCode = 1 }, Joined = true, JoinTime = now.AddDays(-3) },
				new SGuildMemberDb { UID = 102, ID = "newbie", RepChar = new SPVPCandidateChar { CharCode = 3 }, Joined = false },
			};

			IContents.GuildInfor.SetMyGuild(row, members);

			Guild guild = IContents.GuildInfor.MyGuildInfor;
			Assert.True(IContents.GuildInfor.IsGuildMaster);
			Assert.Equal(new[] { 3, 12, 7, 0 }, new[] { guild.GetSymbol(1), guild.GetSymbol(2), guild.GetSymbol(3), guild.GetSymbol(4) });
			Assert.Equal(2, guild.MemberList.Count);
			Assert.Single(guild.RequestList);
			GuildMember ally = guild.FindMember(101L);
			Assert.Equal("ally", ally.AccountName);
			Assert.Equal(2, ally.TableNumber);
			Assert.Equal(new TimeSpan(1, 35, 0), ally.JoinTime);
			Assert.Same(ally, guild.FindMember(0));
			Assert.Equal(100, guild.FindVisualMember(0).AccountMasterKey);
			Assert.Same(ally, guild.FindVisualMember(1));
			Assert.Equal("newbie", guild.FindRequestMember(102L).AccountName);

			CGuildInfo listed = new CGuildInfo { GUID = 901, GuildName = "Wolves", Icon = "5//8/", LeaderUUID = 200, LeaderName = "wolf", MemberCount = 1, MaxMemberCount = 20, AutoJoin = 1 };
			listed.MemberList.Add(new CGuildMember { CPID = 4 });
			IContents.GuildInfor.SetRecommandGuildList(new List<CGuildInfo> { listed });
			Guild wolves = IContents.GuildInfor.FindRecommandGuildInfor(0);
			Assert.Equal("Wolves", wolves.DBInfor.Name);
			Assert.Equal(200, wolves.DBInfor.MasterUID);
			Assert.Equal(new[] { 5, 8 }, wolves.m_pSymbolNumber);
			Assert.Equal(4, wolves.FindMember(0).TableNumber);
			Assert.Same(listed, Net.CNetManager.Instance.GuildManager.GetGuildInfo(901));
			Assert.Null(IContents.GuildInfor.FindRecommandGuildInfor(1));

			IContents.GuildInfor.ShowGuildInfor(0);
			Assert.Same(wolves, IContents.GuildInfor.SelectedGuildInfor);

			// A guild just made: the player is its master and only member.
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(12));
			IContents.GuildInfor.SetCreatedGuild(new SGuildDb { GUID = 8, MasterUID = 100, Icon = "1/2/3", Name = "Mine" });
			GuildMember self = IContents.GuildInfor.MyGuildInfor.FindVisualMember(0);
			Assert.Equal(100, self.AccountMasterKey);
			Assert.Equal("me", self.AccountName);
			Assert.Equal(12, self.m_heroLevel);
			Assert.Equal(1, IContents.GuildInfor.MyGuildInfor.DBInfor.MemberCnt);
		}

		[Fact]
		public void AMailIsListedAndItsItemReceived()
		{
			DateTime now = Morning;
			Server.Player.Clock = () => now;
			Send(MsgID.Msg_CheatMail, Request.CreateBuilder().SetStringId(5001).SetItemId(9000001));
			Send(MsgID.Msg_CheatMail, Request.CreateBuilder().SetStringId(5001).SetItemId(5000001));

			Send(MsgID.Msg_GetMailList);
			Assert.Equal(2, IContents.MyPost.List.Count);
			Post package = IContents.MyPost.List[0];
			Assert.Equal("A gift from the operators", package.Title);
			Assert.Equal(now.AddDays(7), package.Timer);
			Assert.Equal(800, package.GoldCount);
			Assert.Equal(0, package.CashCount);
			Assert.Equal(0, package.ItemCount);
			Assert.False(package.IsRandomBox);
			Assert.True(IContents.MyPost.List[1].IsRandomBox);
			Assert.Equal(1, IContents.MyPost.List[1].ItemCount);

			Catch(IronEvent.SHOW_POPUP_GET_ITEM1);
			package.ReadPost(package.UniqueNumber);
			Assert.True(package.IsRead);
			WaitReplies();
			Assert.Single(IContents.MyPost.List);
			Assert.Equal(1, IContents.MyInven.FindItem(9000001).ItemCount);
			Assert.Equal(9000001, ToolSingleton<IContents>.ByInstance.GetOneItemIndex);
			Assert.Equal(IronPopupGetItem1.BOX_TYPE.MAIL, ToolSingleton<IContents>.ByInstance.GetOneItemBoxType);
			Assert.Contains(IronEvent.SHOW_POPUP_GET_ITEM1, Events);

			// A mail already received is not there any more.
			package.ReadPost(package.UniqueNumber);
			WaitReplies();
			Assert.Single(IContents.MyPost.List);

			// An item that no table holds counts as none of the three.
			Send(MsgID.Msg_CheatMail, Request.CreateBuilder().SetStringId(5001).SetItemId(424242));
			Send(MsgID.Msg_GetMailList);
			Post unknown = IContents.MyPost.List[1];
			Assert.Equal(0, unknown.ItemCount + unknown.CashCount + unknown.GoldCount);
		}

		[Fact]
		public void ASweepUsesTicketsAndKeepsWhatEachRunDropped()
		{
			// Tickets added to those held make one stack.
			CheatItem(1000005, 2);
			CheatItem(1000005, 3);
			MyAnnihilate sweep = IContents.AnnihilateInfor;
			Assert.Equal(5, sweep.GetAnnihilationTicketCnt());
			IContents.MyDungeonInfor.SelectDungeon(101);
			Catch(IronEvent.SHOW_POPUP_LINK_ANNIHILATED);

			IContents.MyDungeonInfor.ReadyAnnihilate(3);
			Assert.Equal(3, sweep.annihilatedCount);
			Assert.Contains(IronEvent.SHOW_POPUP_LINK_ANNIHILATED, Events);
			IContents.MyDungeonInfor.UseTicket();
			WaitReplies();

			Assert.Equal(3, sweep.annihilatedRealCount);
			Assert.Equal(30, sweep.accountGold);
			Assert.Equal(30, IContents.Account.MyGold);
			Assert.Equal(2, sweep.GetAnnihilationTicketCnt());
			DropItem drop = Assert.Single(sweep.GetAutoRepeatDropItems(2));
			Assert.Equal(1, drop.ItemNumber);
			Assert.Equal(10, drop.StackCount);

			// No more runs than tickets.
			IContents.MyDungeonInfor.ReadyAnnihilate(9);
			Assert.Equal(2, sweep.annihilatedCount);
		}

		[Fact]
		public void AnItemAtItsMostEnchantIsTranscended()
		{
			CheatItem(3000101, 1);
			Send(MsgID.Msg_CheatItemLevel, Request.CreateBuilder().SetItemIdx(1).SetValue(5));
			Send(MsgID.Msg_CheatGold, Request.CreateBuilder().SetAmount(1000));
			CheatItem(4000001, 2);
			IronTranscendenceSupport transcendence = IContents.MyInven.TransInfor;
			Catch(IronEvent.CHNAGED_TRANSCENDENCE_TARGET, IronEvent.SHOW_TRANSCENDENCE_RESULT);

			transcendence.TargetNumber = 1L;
			Assert.Contains(IronEvent.CHNAGED_TRANSCENDENCE_TARGET, Events);
			Assert.Equal(1, transcendence.Target.Grade);
			Assert.Equal(5, transcendence.Target.MaxInchantCount);
			Assert.Equal(1000, transcendence.NeedGoldValue);
			Assert.Equal(2, transcendence.NeedRequireItemCount);
			Assert.Equal(2, transcendence.MyRequireItemCount);
			Assert.Equal(4000001, transcendence.Resource.TableNumber);

			transcendence.TranscendenceButtonClick();
			WaitReplies();

			Item weapon = IContents.MyInven.FindItem(1L);
			Assert.Equal((int)ITEM_GRADE.RARE, weapon.Grade);
			Assert.Equal(0, weapon.EnchantLevel);
			Assert.Equal(10, weapon.MaxInchantCount);
			Assert.Null(IContents.MyInven.FindItem(4000001));
			Assert.Equal(0, IContents.Account.MyGold);
			Assert.Contains(IronEvent.SHOW_TRANSCENDENCE_RESULT, Events);
			Assert.True(ToolSingleton<IContents>.ByInstance.IsLobbyUpdate);

			// Not at its most enchant now: no request goes.
			Send(MsgID.Msg_CheatGold, Request.CreateBuilder().SetAmount(5000));
			CheatItem(4000001, 9);
			transcendence.TranscendenceButtonClick();
			Assert.Equal(0, Network.WaitingCount);

			// A worn item stays the target.
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(1));
			EquipmentItem worn = Wear(IContents.MyHero.FindHeroine(1), 3000101, EquipSlotDefine.MAIN_WEAPON);
			transcendence.TargetNumber = worn.UniqueNumber;
			Assert.Same(worn, transcendence.Target);
		}

		[Fact]
		public void TheTowersMercenariesAreTheOtherPlayersHeroesBestGradeFirst()
		{
			AddOther(21, "aria", 0, 1, 1, 1, 4, 1, 1);
			AddOther(22, "bell", 0, 2, 1, 1, 5, 1, 1);
			AddOther(23, "cid", 0, 3, 1, 1);
			Catch(IronEvent.SYSTEM_SET_MERCENARY_LIST);

			Send(MsgID.Msg_GetTowerInfo);

			IronMercenaryList mercenaries = IContents.MyMercenary;
			Assert.Equal(new[] { 4, 2, 1, 3, 5 }, mercenaries.MercenaryList.Select(h => h.TableNumber));
			Assert.Equal(new long[] { 21, 22, 21, 23, 22 }, mercenaries.MercenaryList.Select(h => h.AccountMasterKey));
			Assert.Equal("bell", mercenaries.MercenaryList[1].AccountName);
			Assert.Contains(IronEvent.SYSTEM_SET_MERCENARY_LIST, Events);
			Assert.Equal(2, mercenaries.FindMercenaryHeroine(1).TableNumber);
			Assert.Equal(3, mercenaries.FindMercenaryHeroine(23L).TableNumber);

			// Hired into the tower, or working in the forge: no longer a candidate.
			IContents.MyDungeonInfor.TowerInfor.HireMercenary(mercenaries.MercenaryList[0]);
			Assert.Equal(4, mercenaries.MercenaryList.Count);
			IContents.MyForge.AddMercenary(22, 5);
			Send(MsgID.Msg_GetTowerInfo);
			Assert.Equal(new[] { 2, 1, 3 }, mercenaries.MercenaryList.Select(h => h.TableNumber));

			// The lobby's hero tool tip shows the hero, with its player's name, once what it wears is known.
			new GameObject("SceneMgr").AddComponent<csSceneMgr>();
			IronHeroineInforToolTip toolTip = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Lobby/HeroineInforToolTip")).GetComponent<IronHeroineInforToolTip>();
			Engine.Run(1);
			mercenaries.ShowInforWindow(21, 1);
			Assert.False(toolTip.IsShow());
			mercenaries.AcknowledgmentMercenaryEquipInfor(new SScTowerMercenaryInfo());
			Assert.True(toolTip.IsShow());
			Assert.Equal("aria", toolTip.transform.Find("AccountName").GetComponent<UILabel>().text);
			Assert.True(mercenaries.FindBufferHeroine(21, 1).IsEquipInfor);
		}

		[Fact]
		public void TheInventoryListsNewItemsFirstThenByGrade()
		{
			CheatItem(3000101, 1);
			CheatItem(3000201, 1);
			CheatItem(3000301, 1);
			Login();
			IronSortingSupport sort = IContents.MyInven.SortInfor;
			Assert.False(sort.IsNewInventory());

			CheatItem(3000101, 1);
			Assert.True(sort.IsNewInventory());
			List<SortClass.Infor> list = new List<SortClass.Infor>();
			sort.GetSortList(ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_h_Grade, ref list);
			Assert.Equal(new long[] { 4, 3, 2, 1 }, list.Select(i => i.UniqueNumber));
			Assert.True(list[0].IsNew);

			Catch(IronEvent.UPDATE_NEW_MARK);
			sort.Rewind();
			Assert.Contains(IronEvent.UPDATE_NEW_MARK, Events);
			Assert.False(sort.IsNewInventory());
			list.Clear();
			sort.GetSortList(ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_L_Grade, ref list);
			Assert.Equal(new long[] { 1, 4, 2, 3 }, list.Select(i => i.UniqueNumber));
		}

		[Fact]
		public void TheQuestsAreMadeFromTheirRowsAndReportedToThePacketServer()
		{
			IContents.Account.AccountLevel = 1;
			IContents.QuestInfor.BuildQuestList();

			Quest quest = IContents.QuestInfor.FindQuest(1);
			Assert.Equal(Quest.ClearStatus.Current, quest.Status);
			QcDungeonClear stage = Assert.IsType<QcDungeonClear>(Assert.Single(quest.SummaryConditionList));
			Assert.Equal("Daily quest 1", stage.TitleName);
			Assert.Equal("Forest Road", stage.SubContents);
			Assert.False(quest.IsClear());

			// Not clear: the button leads to the stage.
			Catch(IronEvent.SHOW_DETAIL_MAP);
			quest.OnActionButtonClick();
			Assert.Equal(101, ToolSingleton<IContents>.ByInstance.ShortcutStageIndex);
			Assert.Contains(IronEvent.SHOW_DETAIL_MAP, Events);

			stage.SetCurrentCount(1);
			Assert.True(quest.IsClear());
			using (PacketServer packets = new PacketServer(0))
			{
				Network.Init(Network.ServerURL, "127.0.0.1", "0", "127.0.0.1", packets.Port.ToString());
				Net.Common.Data.PacketData.Quest.C_S_QUEST_UPDATE before = Net.CNetManager.Instance.GetReply<Net.Common.Data.PacketData.Quest.C_S_QUEST_UPDATE>();
				quest.SendServerDoneData();
				Net.Common.Data.PacketData.Quest.C_S_QUEST_UPDATE update = null;
				for (int frame = 0; frame < 2000 && (update == null || update == before); frame++)
				{
					Engine.Step();
					System.Threading.Thread.Sleep(2);
					update = Net.CNetManager.Instance.GetReply<Net.Common.Data.PacketData.Quest.C_S_QUEST_UPDATE>();
				}
				Assert.Equal(1101, update.QPID);
				Assert.Equal(1, update.Count);

				// Nothing changed since: nothing more to report.
				Assert.Null(stage.GetServerDoneData());
				IContents.QuestInfor.UpdateQuest(update);
				Assert.Equal(1, stage.CurrentCount);
				Assert.Null(stage.GetServerDoneData());
			}
		}

		[Fact]
		public void TheForgeCraftsWithTheHeroesAndPlundersAnotherPlayer()
		{
			DateTime now = Morning;
			Server.Player.Clock = () => now;
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(10));
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(2).SetValue(10));
			Login();
			MyCraftInfor craft = IContents.MyCraftInfor;

			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Doll;
			craft.StartCraftEvent(600, 1, 2);
			WaitReplies();
			Assert.Equal(600, craft.DollCraftTime);
			Assert.Equal(now.AddSeconds(600), craft.DollEndTick);
			Assert.Equal(1, IContents.MyHero.FindHeroine(1).DollTeamNumber);
			Assert.Equal(2, IContents.MyHero.FindHeroine(2).DollTeamNumber);

			craft.CompleteCraftEvent();
			WaitReplies();
			Assert.Equal(0, craft.CompleteItemTableNumber);
			now = now.AddSeconds(600);
			craft.CompleteCraftEvent();
			WaitReplies();
			Assert.Equal(4000001, craft.CompleteItemTableNumber);
			Assert.Equal(1, craft.CompleteItemCount);
			Assert.Equal(0, craft.DollCraftTime);
			Assert.Equal(1, IContents.MyInven.FindItem(4000001).ItemCount);

			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Alchemy;
			craft.StartCraftEvent(60, 1, 0);
			WaitReplies();
			Assert.Equal(now.AddSeconds(60), craft.AlchemyEndTick);
			Assert.Equal(1, IContents.MyHero.FindHeroine(1).AlchemyTeamNumber);
			Assert.Equal(0, IContents.MyHero.FindHeroine(1).DollTeamNumber);
			Send(MsgID.Msg_CheatCrystal, Request.CreateBuilder().SetAmount(50));
			craft.InstantCompleteCost = 50;
			craft.CompleteImmediatelyCraftEvent();
			WaitReplies();
			Assert.Equal(1000005, craft.CompleteItemTableNumber);
			Assert.Equal(0, IContents.Account.MyCash - 10);

			// Plunder: a ticket finds a target; searching again costs crystals, more each time.
			AddOther(31, "thief", 0, 3, 2, 7);
			Send(MsgID.Msg_CheatPlunderTicket, Request.CreateBuilder().SetAmount(1));
			Send(MsgID.Msg_GetCraftInfo);
			Assert.Equal(1, craft.PlunderTicket);
			Catch(IronEvent.SHOW_PLUNDERSEARCH, IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL);
			craft.PlunderSearchEvent();
			WaitReplies();
			Assert.Equal("thief", craft.PlunderTarget.Nickname);
			Assert.Equal(0, craft.PlunderTicket);
			Assert.Equal("thief", craft.TargetOpponentInGameClass.NickName);
			Assert.Equal(7, craft.TargetOpponentInGameClass.TeamList.Single().m_heroLevel);
			Assert.Equal("Challenge/Plunder/SubLoaderSearchPlunderTarget", ToolSingleton<IContents>.ByInstance.LastCallUI);
			Assert.Contains(IronEvent.SHOW_PLUNDERSEARCH, Events);

			Send(MsgID.Msg_CheatCrystal, Request.CreateBuilder().SetAmount(10));
			craft.PlunderResearchEvent();
			WaitReplies();
			Assert.Equal(1, craft.PlunderResearchCount);
			Assert.Equal(10, IContents.Account.MyCash);
			craft.PlunderResearchEvent();
			Assert.Equal(0, Network.WaitingCount);
			Assert.Contains(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL, Events);

			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Plunder;
			craft.PlundernRevengeEndEvent(true);
			WaitReplies();
			Assert.Equal(30, IContents.Account.MyCash);
			Assert.False(craft.PlunderTarget.HasNickname);
			Assert.Equal(0, craft.PlunderResearchCount);
		}

		[Fact]
		public void DrawsAreFreeInTurnThenPaid()
		{
			Login();
			MyDrawing drawing = IContents.MyDrawing;
			IContents flow = ToolSingleton<IContents>.ByInstance;
			Assert.Equal(5, drawing.FindDrawingData(1).TotalFreeCount);
			TimeSpan wait = TimeSpan.Zero;
			Assert.Equal(MyDrawing.Drawing.DrawingFreeStatus.NotFree, drawing.FindDrawingData(2).GetFreeTimer(ref wait));

			drawing.GotoDrawing(1);
			WaitReplies();
			Assert.Equal(1, drawing.FindDrawingData(1).FreeCount);
			Assert.Equal(1, IContents.MyInven.FindItem(3000101).ItemCount);
			Assert.Equal(3000101, flow.GetOneItemIndex);
			Assert.Equal(1000, flow.GetOneItemCost);
			Assert.Equal(IronPopupGetItem1.BOX_TYPE.TREASURE, flow.GetOneItemBoxType);
			Assert.Equal(MyDrawing.Drawing.DrawingFreeStatus.RemainTimer, drawing.FindDrawingData(1).GetFreeTimer(ref wait));
			Assert.InRange(wait.TotalSeconds, 590, 600);

			// The next one is paid, and the player has no gold: nothing goes.
			drawing.GotoDrawing(1);
			Assert.Equal(0, Network.WaitingCount);
			Send(MsgID.Msg_CheatGold, Request.CreateBuilder().SetAmount(10000));
			drawing.GotoDrawing(1);
			WaitReplies();
			Assert.Equal(9000, IContents.Account.MyGold);
			Assert.Equal(1, IContents.MyInven.FindItem(3000201).ItemCount);

			Catch(IronEvent.SHOW_POPUP_GET_ITEM10_FROMDRAWING);
			drawing.GotoDrawing(2);
			WaitReplies();
			Assert.Equal(0, IContents.Account.MyGold);
			Assert.Equal(10, flow.GetMultiItemDrawingList.Count);
			Assert.Equal(9000, flow.GetMultiItemCost);
			Assert.Contains(IronEvent.SHOW_POPUP_GET_ITEM10_FROMDRAWING, Events);

			drawing.GotoDrawing(3);
			WaitReplies();
			Assert.Equal(1, drawing.FindDrawingData(3).FreeCount);
			Assert.Equal(3000301, flow.GetOneItemIndex);
			Assert.Equal(0, IContents.Account.MyCash - 10);
		}

		[Fact]
		public void AShopListsTheGoodsTheServerGivesIt()
		{
			Server.Player.StoreResetCounts[(int)MyShop.EShopTypeDef.Accessory] = 2;
			MyShop shop = IContents.MyShopInfor;

			shop.OpenShop(MyShop.EShopTypeDef.Accessory);
			WaitReplies();
			Net.Common.Data.PacketData.Shop.C_SUB_SHOP_LIST_DATA sword = shop.FindShopItem(0);
			Assert.Equal(3000101, sword.IPID);
			Assert.Equal(500, sword.SellPrice);
			Assert.Equal(MyShop.EShopPayTypeDef.Gold, (MyShop.EShopPayTypeDef)sword.Wealth_Type);
			Assert.Equal(5, shop.FindShopItem(1).ItemCount);
			Assert.Equal(MyShop.EShopPayTypeDef.Cash, (MyShop.EShopPayTypeDef)shop.FindShopItem(1).Wealth_Type);
			Assert.Null(shop.FindShopItem(2));
			Assert.Equal(2, shop.ResetCounts[0]);
			Assert.False(shop.Show_ShopsKind[0]);

			shop.OpenShop(MyShop.EShopTypeDef.PvP);
			WaitReplies();
			Assert.Equal(MyShop.EShopPayTypeDef.PvPcoin, (MyShop.EShopPayTypeDef)shop.FindShopItem(0).Wealth_Type);
			shop.OpenShop(MyShop.EShopTypeDef.Guild);
			WaitReplies();
			Assert.Null(shop.FindShopItem(0));
		}

		[Fact]
		public void TheAtlasesAreLoadedOnceByName()
		{
			UIAtlas atlas = IContents.AtlasManager.FindAtlas("IrUI_ItemIcon_pre");
			Assert.NotNull(atlas);
			Assert.Equal("IrUI_ItemIcon_pre", atlas.gameObject.name);
			Assert.Same(atlas, IContents.AtlasManager.FindAtlas("IrUI_ItemIcon_pre"));
			Assert.NotNull(IContents.AtlasManager.FindAtlas("IrUI_ItemIcon_03_pre"));
			Assert.Null(IContents.AtlasManager.FindAtlas("IrUI_Unknown"));
		}

		[Fact]
		public void TheCheatCommandLineSendsNothingForALineItCannotRead()
		{
			IContents flow = ToolSingleton<IContents>.ByInstance;
			Assert.True(flow.SendCommand(new[] { "additem", "many" }));
			Assert.Equal(0, Network.WaitingCount);
			Assert.False(flow.SendCommand(new[] { "REMOVEITEM", "1000005" }));
			Assert.False(flow.SendCommand(new string[0]));
		}
	}
}
