using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's quests: one Quest for each group of the quest-group table.
	/// </summary>
	public class MyQuest
	{
		private Dictionary<int, Quest> m_pQuestList = new Dictionary<int, Quest>();

		public Dictionary<int, Quest> QuestList
		{
			get { return m_pQuestList; }
		}

		/// <summary>Builds the quests of the table (again), each with its conditions.</summary>
		public void BuildQuestList()
		{
			m_pQuestList.Clear();
			foreach (ResQuestGroup group in ResourceManager.instance.GetResQuestGroupList())
				m_pQuestList[group.Index] = new Quest(group);
		}

		public Quest FindQuest(int p_groupIndex)
		{
			Quest quest;
			m_pQuestList.TryGetValue(p_groupIndex, out quest);
			return quest;
		}

		/// <summary>The count the packet server holds for a quest step: its condition takes it.</summary>
		public void UpdateQuest(Net.Common.Data.PacketData.Quest.C_S_QUEST_UPDATE p_update)
		{
			foreach (Quest quest in m_pQuestList.Values)
				foreach (QuestCondition.Condition condition in quest.SummaryConditionList)
					if (condition.Infor.Index == p_update.QPID)
						condition.SetServerCount(p_update.Count);
		}

		/// <summary>The quest window opens: each quest's state is that of the account's level now.</summary>
		public void OpenQuestWindow()
		{
			foreach (Quest quest in m_pQuestList.Values)
				quest.UpdateStatus();
		}
}
}
