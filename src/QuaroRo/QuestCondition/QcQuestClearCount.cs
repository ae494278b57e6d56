/*
 * Quest end condition that reads m_iClearCount from Contents[0] and a QUEST_TYPE from Contents[1].
 * SubContents shows the count, and OnAction only logs the group condition.
 */
using System;
using System.Linq;
			
namespace QuaroRo.QuestCondition
{
	public class QcQuestClearCount : Condition
	{
		/// <summary>
		/// Left at QUEST_TYPE.NONE until the constructor parses Contents[1].
		/// </summary>
		QUEST_TYPE	m_enumQuestType = QUEST_TYPE.NONE;
		
		public QcQuestClearCount(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			// A literal "0" is rewritten to "NONE" before parsing, so the table may use either.
			m_enumQuestType = GetEnumTypeValue<QUEST_TYPE>((temp.Equals("0")) ? "NONE" : temp);
		}
		
		public override string TitleName{
			get{
				// Index 12008 gives 8.
				string str = string.Format(m_strTitleName, (Infor.Index % 100));
				return str;
			}
		}
		
		public override string SubContents{
			get{
				return string.Format(m_strContents, m_iClearCount);
			}
		}
		
		public override void OnAction(){
			
			ResQuestGroup group = ResourceManager.instance.GetResQuestGroup(Infor.GroupIndex);
			Iron.Debug.Log("<color=blue>" + group.Condition + "</color>.OnAction()");
		}

		public override SQuestDoneInfo GetServerDoneData(){
			// Clearing the flag makes each raising produce exactly one report.
			if(m_bSetServerDataCase){
				SQuestDoneInfo control = new SQuestDoneInfo();
				control.QuestCode     = m_pInfor.Index;
				control.ElementNum    = Convert.ToSByte(m_pInfor.GetContentsCount());
				control.DoneCnt       = m_iCurrentCount;

				m_bSetServerDataCase = false;

				return control;
			}
			
			return null;
		}

		public override bool IsStartConditionTrue ()
		{
			// Returns false after logging, so start checks fail.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
