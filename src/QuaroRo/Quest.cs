using System.Collections.Generic;
using QuaroRo.QuestCondition;

namespace QuaroRo
{
	/// <summary>
	/// A quest as the player sees it: a group of the quest-group table. Its steps are the quest
	/// rows the group lists, and each step is a condition of the group's kind, read from its row.
	/// The quest is current from the group's start level on, and clear when every condition is.
	/// </summary>
	public class Quest
	{
		public enum ClearStatus
		{
			NotYet,
			Current,
			Clear,
		}

		private List<Condition> m_pSummaryConditionList = new List<Condition>();

		public ResQuestGroup Group { get; private set; }
		public ClearStatus Status { get; private set; }

		public List<Condition> SummaryConditionList
		{
			get { return m_pSummaryConditionList; }
		}

		public Quest(ResQuestGroup p_group)
		{
			Group = p_group;
			foreach (int questID in p_group.QuestID)
			{
				if (questID == 0)
					continue;
				ResQuest row = ResourceManager.instance.GetResQuest(questID);
				Condition condition = row == null ? null : CreateCondition(p_group.Condition, row);
				if (condition != null)
					m_pSummaryConditionList.Add(condition);
			}
			UpdateStatus();
		}

		/// <summary>The condition of that kind read from the row; null for a kind no condition reads.</summary>
		public static Condition CreateCondition(QUEST_CONDITION p_kind, ResQuest p_row)
		{
			switch (p_kind)
			{
				case QUEST_CONDITION.HERO_COLLECTION_COUNT:
				case QUEST_CONDITION.HERO_COLLECTION:			return new QcHeroineCount(p_row);
				case QUEST_CONDITION.HERO_UPGRADE_COUNT:		return new QcEvolutionCount(p_row);
				case QUEST_CONDITION.HERO_PIECE_USE_AMOUNT:		return new QcHeroSummon(p_row);
				case QUEST_CONDITION.ITEM_ENCHANT_COUNT:		return new QcReinforceCount(p_row);
				case QUEST_CONDITION.ITEM_UPGRADE_COUNT:		return new QcTransendenceCount(p_row);
				case QUEST_CONDITION.EQUIP_ITEM_COLLECTION_COUNT:
				case QUEST_CONDITION.ITEM_GRADE_COLLECTION:		return new QcItemCount(p_row);
				case QUEST_CONDITION.EQUIP_ITEM_SELL_COUNT:		return new QcItemSell(p_row);
				case QUEST_CONDITION.OPTION_CHANGE_COUNT:		return new QcChangedOptionCount(p_row);
				case QUEST_CONDITION.RUNE_EQUIP_COUNT:			return new QcActiveRuneCount(p_row);
				case QUEST_CONDITION.PVP_WIN_COUNT:
				case QUEST_CONDITION.PVP_LOSS_COUNT:
				case QUEST_CONDITION.PVP_PLAY_COUNT:			return new QcPvpCount(p_row);
				case QUEST_CONDITION.GUILD_JOIN:				return new QcGuildJoin(p_row);
				case QUEST_CONDITION.RAID_CLEAR_COUNT:
				case QUEST_CONDITION.RAID_PLAY_COUNT:			return new QcGuildRaid(p_row);
				case QUEST_CONDITION.PLUNDER_HAVE_COUNT:
				case QUEST_CONDITION.PLUNDER_SUCCESS_COUNT:		return new QcPlunderCount(p_row);
				case QUEST_CONDITION.FRIEND_COUNT:				return new QcFriendsCount(p_row);
				case QUEST_CONDITION.TREASURE_BOX_OPEN_COUNT:	return new QcTreasureBoxOpen(p_row);
				case QUEST_CONDITION.GOLD_AMOUNT:				return new QcGoldCount(p_row);
				case QUEST_CONDITION.SKILL_LEVELUP_COUNT:		return new QcSkillUp(p_row);
				case QUEST_CONDITION.MONSTER_KILL:				return new QcMonsterKill(p_row);
				case QUEST_CONDITION.QUEST_CLEAR_COUNT:			return new QcQuestClearCount(p_row);
				case QUEST_CONDITION.ADVENTURE_CLEAR_COUNT:		return new QcDungeonClearInitCount(p_row);
				case QUEST_CONDITION.STAGE_CLEAR:
				case QUEST_CONDITION.TOWER_CLEAR_COUNT:
				case QUEST_CONDITION.TOWER_PLAY_COUNT:
				case QUEST_CONDITION.DAILY_DUNGEON_CLEAR_COUNT:
				case QUEST_CONDITION.DAILY_DUNGEON_PLAY_COUNT:	return new QcDungeonClear(p_row);
				case QUEST_CONDITION.TOTAL_DAMAGE:				return new QcAttackPoint(p_row);
				case QUEST_CONDITION.TOTAL_DEFENSE:				return new QcDefencePoint(p_row);
				case QUEST_CONDITION.BUY_GOLD_COUNT:			return new QcGoldExchange(p_row);
				case QUEST_CONDITION.BUY_ACTION_POINT_COUNT:	return new QcStaminaRecharge(p_row);
				case QUEST_CONDITION.CRAFT_PLAY_COUNT:			return new QcForgeResultCount(p_row);
				case QUEST_CONDITION.CRYSTAL_AMOUNT:			return new QcCrystalUse(p_row);
				case QUEST_CONDITION.CONTACT_REWARD_MORNING:
				case QUEST_CONDITION.CONTACT_REWARD_AFTERNOON:
				case QUEST_CONDITION.CONTACT_REWARD_EVENING:
				case QUEST_CONDITION.CONTACT_REWARD_NIGHT:		return new QcAccessReward(p_row);
				default:										return null;
			}
		}

		public bool IsClear()
		{
			foreach (Condition condition in m_pSummaryConditionList)
				if (!condition.IsClear)
					return false;
			return true;
		}

		/// <summary>Current from the group's start level on (until its reward is taken).</summary>
		public void UpdateStatus()
		{
			if (Status == ClearStatus.Clear)
				return;
			Status = IContents.Account.AccountLevel >= Group.StartLevel ? ClearStatus.Current : ClearStatus.NotYet;
		}

		/// <summary>
		/// The quest's button: a clear quest takes its reward (from the packet server, for each
		/// step); otherwise the first condition not clear shows where to go.
		/// </summary>
		public void OnActionButtonClick()
		{
			if (IsClear())
			{
				foreach (Condition condition in m_pSummaryConditionList)
					Net.CNetManager.Instance.NetFunction.Quest_GetReward(condition.Infor.Index);
				Status = ClearStatus.Clear;
				return;
			}
			foreach (Condition condition in m_pSummaryConditionList)
			{
				if (!condition.IsClear)
				{
					condition.OnAction();
					return;
				}
			}
		}

		/// <summary>Reports to the packet server each condition whose count changed.</summary>
		public void SendServerDoneData()
		{
			foreach (Condition condition in m_pSummaryConditionList)
			{
				SQuestDoneInfo done = condition.GetServerDoneData();
				if (done != null)
					Net.CNetManager.Instance.NetFunction.Quest_Update(done.QuestCode, done.DoneCnt);
			}
		}
	}
}
