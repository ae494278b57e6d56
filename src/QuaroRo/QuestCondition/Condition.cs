using System;

namespace QuaroRo.QuestCondition
{
	/// <summary>
	/// One condition of a quest, read from the quest's row: its title and text (the row's string
	/// ids), the count that clears it and the count done so far. A change of the count is reported
	/// to the server once (GetServerDoneData). Each kind parses the row's contents its own way and
	/// knows where its shortcut leads.
	/// </summary>
	public abstract class Condition
	{
		protected ResQuest m_pInfor;
		protected int m_iClearCount;
		protected int m_nTargetID;
		protected int m_nTargetNum;
		protected int m_nChapterID;
		protected CONDITION_TAG m_eConditionTag;
		protected DUNGEON_TYPE m_enumDungeonType;
		/// <summary>Raised when the count changes; the next server report lowers it.</summary>
		protected bool m_bSetServerDataCase;
		protected int m_iCurrentCount;
		protected string m_strTitleName;
		protected string m_strContents;

		protected Condition(ResQuest p_infor)
		{
			m_pInfor = p_infor;
			m_strTitleName = Localization.Get(p_infor.TitleID);
			m_strContents = Localization.Get(p_infor.ContentsID);
		}

		public ResQuest Infor
		{
			get { return m_pInfor; }
		}

		public int ClearCount
		{
			get { return m_iClearCount; }
		}

		public int CurrentCount
		{
			get { return m_iCurrentCount; }
		}

		public bool IsClear
		{
			get { return m_iCurrentCount >= m_iClearCount; }
		}

		/// <summary>Whether the condition has a shortcut (the row names one).</summary>
		public virtual bool IsActionCommand
		{
			get { return m_pInfor.ShortCut != 0; }
		}

		public abstract string TitleName { get; }
		public abstract string SubContents { get; }
		public abstract void OnAction();
		public abstract SQuestDoneInfo GetServerDoneData();
		public abstract bool IsStartConditionTrue();

		/// <summary>How far the condition is done; a change is reported to the server.</summary>
		public void SetCurrentCount(int p_count)
		{
			if (m_iCurrentCount == p_count)
				return;
			m_iCurrentCount = p_count;
			m_bSetServerDataCase = true;
		}

		/// <summary>The count the server holds: nothing to report back.</summary>
		public void SetServerCount(int p_count)
		{
			m_iCurrentCount = p_count;
			m_bSetServerDataCase = false;
		}

		/// <summary>The value of the enum member named so (in any letter case).</summary>
		protected T GetEnumTypeValue<T>(string p_name)
		{
			return (T)Enum.Parse(typeof(T), p_name.Trim(), true);
		}
	}
}
