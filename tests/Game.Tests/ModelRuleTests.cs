using System;
using System.Collections.Generic;
using System.Linq;
using IronInterface;
using JalmeRia.Protocol;
using QuaroRo;
using QuaroRo.QuestCondition;
using Xunit;
using Quest = QuaroRo.Quest;

namespace Game.Tests
{
	/// <summary>The rules the model's jobs rest on: the sort orders, the stamina timer and the quest conditions.</summary>
	public class ModelRuleTests : ModelTest
	{
		/// <summary>
		/// Items 1 to 8: a normal gladiator two-hand sword, a rare hammer, a legend sword for all, a
		/// unique hat, a normal gladiator jacket, a hero ring, a rare rune and a material; a
		/// gladiator hero. Filed at login, so none is new.
		/// </summary>
		IronSortingSupport LoginWithItems()
		{
			foreach (int item in new[] { 3000101, 3000201, 3000301, 3100101, 3100201, 3200101, 6000001, 4000001 })
				CheatItem(item, 1);
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId((int)SPECIES_TYPE.GLADIATOR).SetValue(5));
			Login();
			return IContents.MyInven.SortInfor;
		}

		static long[] Numbers(IronSortingSupport p_sort, ITEM_TYPE p_type, ItemSortCommand p_command)
		{
			List<SortClass.Infor> list = new List<SortClass.Infor>();
			p_sort.GetSortList(p_type, p_command, ref list);
			return list.Select(i => i.UniqueNumber).ToArray();
		}

		static long[] Numbers(IronSortingSupport p_sort, ITEM_TYPE p_type, params ItemSortCommand[] p_commands)
		{
			List<SortClass.Infor> list = new List<SortClass.Infor>();
			p_sort.GetSortInventoryList(p_type, new List<ItemSortCommand>(p_commands), ref list);
			return list.Select(i => i.UniqueNumber).ToArray();
		}

		[Fact]
		public void TheEquipmentTabSortsByGradeSlotOrClass()
		{
			IronSortingSupport sort = LoginWithItems();

			Assert.Equal(new long[] { 3, 6, 4, 2, 1, 5 }, Numbers(sort, ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_h_Grade));
			Assert.Equal(new long[] { 1, 5, 2, 4, 6, 3 }, Numbers(sort, ITEM_TYPE.ARMOR, ItemSortCommand.Sort_Command_L_Grade));
			// The type commands put their slots first and list every other item after.
			Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6 }, Numbers(sort, ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_Weapon_Type));
			Assert.Equal(new long[] { 4, 5, 6, 1, 2, 3 }, Numbers(sort, ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_Armor_Type));
			Assert.Equal(new long[] { 6, 1, 2, 3, 4, 5 }, Numbers(sort, ITEM_TYPE.ACCESSORY, ItemSortCommand.Sort_Command_Ring_Type));
			// The hero's class first, then the other classes; items for all are not class items.
			Assert.Equal(new long[] { 1, 5, 2 }, Numbers(sort, ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_Class));

			Assert.Equal(new long[] { 7 }, Numbers(sort, ITEM_TYPE.RUNE, ItemSortCommand.Sort_Command_h_Grade));
			Assert.Equal(new long[] { 8 }, Numbers(sort, ITEM_TYPE.ETC, ItemSortCommand.Sort_Command_h_Grade));
			Assert.Equal(6, sort.GetCount(ITEM_TYPE.WEAPON));
			Assert.Equal(1, sort.GetCount(ITEM_TYPE.CHANGE));
			Assert.Equal(8, sort.GetCount(ITEM_TYPE.NONE));
		}

		[Fact]
		public void TheInventoryViewTakesThreeCommands()
		{
			IronSortingSupport sort = LoginWithItems();
			ItemSortCommand all = ItemSortCommand.Sort_Command_All;

			Assert.Equal(new long[] { 1, 5, 2, 4, 6, 3 }, Numbers(sort, ITEM_TYPE.WEAPON, all, all, ItemSortCommand.Sort_Command_L_Grade));
			Assert.Equal(new long[] { 6 }, Numbers(sort, ITEM_TYPE.WEAPON, all, ItemSortCommand.Sort_Command_Ring_Type, ItemSortCommand.Sort_Command_h_Grade));
			// At each grade the class's items, then those for all.
			Assert.Equal(new long[] { 3, 6, 4, 1, 5 }, Numbers(sort, ITEM_TYPE.WEAPON, ItemSortCommand.Sort_Command_Class, all, ItemSortCommand.Sort_Command_h_Grade));
			Assert.Empty(Numbers(sort, ITEM_TYPE.WEAPON, all, all));

			// A new item comes first until the inventory is wound back.
			CheatItem(3000201, 1);
			Assert.Equal(9, Numbers(sort, ITEM_TYPE.WEAPON, all, all, ItemSortCommand.Sort_Command_h_Grade)[0]);
			Assert.Equal(7, sort.GetCount(ITEM_TYPE.WEAPON));
			sort.Rewind();
			Assert.Equal(new long[] { 3, 6, 4, 2, 9, 1, 5 }, Numbers(sort, ITEM_TYPE.WEAPON, all, all, ItemSortCommand.Sort_Command_h_Grade));

			// An item gone leaves the lists.
			IContents.MyInven.RemoveItem(9);
			Assert.Equal(6, sort.GetCount(ITEM_TYPE.WEAPON));

			// New accessories and etc items are counted and listed once each.
			CheatItem(3200101, 1);
			CheatItem(1000005, 1);
			Assert.Equal(7, sort.GetCount(ITEM_TYPE.WEAPON));
			Assert.Equal(new long[] { 11, 8 }, Numbers(sort, ITEM_TYPE.ETC, ItemSortCommand.Sort_Command_h_Grade));
		}

		[Fact]
		public void StaminaComesBackAPointEachChargeTimeUpToItsMost()
		{
			Server.Player.UserLevel = 2;
			Login();
			Send(MsgID.Msg_CheatActionPoint, Request.CreateBuilder().SetValue(58));
			AccountInfor account = IContents.Account;
			Assert.Equal(62, account.MyKeyMax);
			account.SetStaminaData(new SStamina { StaminaMax = 60, CoolTime = 2 });
			Catch(IronEvent.UPDATE_STAMINA_POINT);

			Frames(account, 15);
			Assert.Equal(58, account.MyKey);
			Assert.Equal("00:00:01", account.MyStamina_NextTime);
			Assert.Equal("00:00:03", account.MyStamina_FullTime);

			// Frame steps of 1/30 s add up to a little less than 2 s at the 60th.
			Frames(account, 46);
			Assert.Equal(59, account.MyKey);
			Assert.Equal(58, account.MyPreviousKey);
			Assert.Single(Events);
			Frames(account, 121);
			Assert.Equal(60, account.MyKey);
			Assert.Equal(2, Events.Count);
			Assert.Equal("00:00:00", account.MyStamina_NextTime);
			Assert.Equal("60", account.MyStamina_ToString);

			// More than the level's most (bought), shown in colour; it does not come back further.
			Send(MsgID.Msg_CheatActionPoint, Request.CreateBuilder().SetValue(70));
			Frames(account, 90);
			Assert.Equal(70, account.MyKey);
			Assert.Equal("[00a0ff]70[-]", account.MyStamina_ToString);

			// Back to the level's most and the game's own charge time.
			account.SetStaminaData();
			Assert.Equal(300, account.GetRechargeTime);
			Send(MsgID.Msg_CheatActionPoint, Request.CreateBuilder().SetValue(61));
			Frames(account, 30 * 299);
			Assert.Equal(61, account.MyKey);
			Frames(account, 31);
			Assert.Equal(62, account.MyKey);
		}

		static void Frames(AccountInfor p_account, int p_count)
		{
			for (int i = 0; i < p_count; i++)
			{
				UnityEngine.Engine.Step();
				p_account.UpdateFrame();
			}
		}

		[Fact]
		public void EachConditionReadsItsRowAndTellsWhetherItIsDone()
		{
			IContents.Account.AccountLevel = 1;
			IContents.QuestInfor.BuildQuestList();
			Type[] kinds =
			{
				typeof(QcDungeonClear), typeof(QcReinforceCount), typeof(QcHeroineCount), typeof(QcItemCount),
				typeof(QcTransendenceCount), typeof(QcActiveRuneCount), typeof(QcAccessReward), typeof(QcAttackPoint),
				typeof(QcChangedOptionCount), typeof(QcCrystalUse), typeof(QcDefencePoint), typeof(QcDungeonClearInitCount),
				typeof(QcDungeonTotalStarCount), typeof(QcEvolutionCount), typeof(QcForgeResultCount), typeof(QcFriendsCount),
				typeof(QcGoldCount), typeof(QcGoldExchange), typeof(QcGuildJoin), typeof(QcGuildRaid),
				typeof(QcHeroSummon), typeof(QcItemSell), typeof(QcMonsterKill), typeof(QcPlunderCount),
				typeof(QcPvpCount), typeof(QcQuestClearCount), typeof(QcSkillUp), typeof(QcStaminaRecharge),
				typeof(QcTreasureBoxOpen), typeof(QcUseForgeMercenary), typeof(QcUseTowerMercenary),
			};
			int[] clearCounts = { 1, 3, 2, 3, 1, 2, 0, 500, 4, 100, 300, 5, 12, 2, 3, 10, 5000, 2, 1, 3, 1, 5, 20, 2, 3, 4, 6, 2, 10, 2, 2 };

			for (int n = 1; n <= kinds.Length; n++)
			{
				Quest quest = IContents.QuestInfor.FindQuest(n);
				Condition condition;
				if (quest != null)
				{
					condition = Assert.Single(quest.SummaryConditionList);
				}
				else
				{
					// No quest kind makes these three: they are made from their rows.
					ResQuest row = ResourceManager.instance.GetResQuest(1000 + n * 100 + 1);
					condition = (Condition)Activator.CreateInstance(kinds[n - 1], row);
				}
				Assert.IsType(kinds[n - 1], condition);
				Assert.Equal(clearCounts[n - 1], condition.ClearCount);
				// The chapter's stars show their title as it is.
				Assert.Equal(condition is QcDungeonTotalStarCount ? "Daily quest {0}" : "Daily quest 1", condition.TitleName);
				Assert.False(condition.IsStartConditionTrue());

				if (condition.ClearCount > 0)
				{
					condition.SetCurrentCount(condition.ClearCount - 1);
					Assert.False(condition.IsClear);
				}
				else
				{
					Assert.True(condition.IsClear);  // the sign-in hours: nothing to count
				}
				condition.SetCurrentCount(condition.ClearCount + 1);
				Assert.True(condition.IsClear);
				SQuestDoneInfo done = condition.GetServerDoneData();
				Assert.Equal(condition.Infor.Index, done.QuestCode);
				Assert.Equal(condition.Infor.GetContentsCount(), done.ElementNum);
				Assert.Null(condition.GetServerDoneData());
			}
			Assert.Contains("Only End Condition TableNumber=1101 Condition Order=3", Log);
		}

		[Fact]
		public void TheConditionsTextsAndReportsFollowTheirKind()
		{
			IContents.Account.AccountLevel = 1;
			IContents.QuestInfor.BuildQuestList();

			Condition clear = IContents.QuestInfor.FindQuest(1).SummaryConditionList[0];
			Assert.Equal("Forest Road", clear.SubContents);
			Condition reinforce = IContents.QuestInfor.FindQuest(2).SummaryConditionList[0];
			Assert.Equal("Reach 3", reinforce.SubContents);
			Condition grade = IContents.QuestInfor.FindQuest(4).SummaryConditionList[0];
			Assert.Equal("Gather a [ffff00]희귀[-] item", grade.SubContents);

			// The hero and grade collections report done or not, the others their count.
			Condition heroes = IContents.QuestInfor.FindQuest(3).SummaryConditionList[0];
			heroes.SetCurrentCount(1);
			Assert.Equal(0, heroes.GetServerDoneData().DoneCnt);
			heroes.SetCurrentCount(5);
			Assert.Equal(1, heroes.GetServerDoneData().DoneCnt);
			reinforce.SetCurrentCount(2);
			Assert.Equal(2, reinforce.GetServerDoneData().DoneCnt);

			// The sign-in hours are shown in the device's time.
			Condition morning = IContents.QuestInfor.FindQuest(7).SummaryConditionList[0];
			int offset = new DateTimeOffset(DateTime.Now).Offset.Hours;
			Assert.Equal(string.Format("Sign in between {0:00}:{1:00} and {2:00}:{3:00}", ((9 + offset) % 24 + 24) % 24, 30, (offset % 24 + 24) % 24, 11), morning.SubContents);

			// A shortcut: the reinforce window.
			Catch(IronEvent.QUESTSHORTCUT_REINFORCE, IronEvent.QUESTSHORTCUT_DRAW);
			IContents.QuestInfor.FindQuest(2).OnActionButtonClick();
			IContents.QuestInfor.FindQuest(29).OnActionButtonClick();
			Assert.Equal(new[] { IronEvent.QUESTSHORTCUT_REINFORCE, IronEvent.QUESTSHORTCUT_DRAW }, Events);

			// A quest starts at its group's level.
			IContents.Account.AccountLevel = 0;
			IContents.QuestInfor.BuildQuestList();
			Assert.Equal(Quest.ClearStatus.NotYet, IContents.QuestInfor.FindQuest(1).Status);
		}

		[Fact]
		public void ARowThatDoesNotReadIsRefused()
		{
			ResQuest row = new ResQuest();
			row.Reset();
			row.strContents[0] = "many";
			Assert.Throws<FormatException>(() => Quest.CreateCondition(QUEST_CONDITION.GOLD_AMOUNT, row));
			row.strContents[0] = "3";
			row.strContents[1] = "101";
			row.strContents[2] = "NO_SUCH_DUNGEON";
			Assert.Throws<ArgumentException>(() => Quest.CreateCondition(QUEST_CONDITION.STAGE_CLEAR, row));
			Assert.Null(Quest.CreateCondition(QUEST_CONDITION.POTION_USE_COUNT, row));
		}
	}
}
