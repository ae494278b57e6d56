/*
 * Quest end condition that parses three Contents entries into m_iClearCount, m_nTargetNum and
 * m_nTargetID. Only the first reaches SubContents, and OnAction merely logs the group condition.
 */
using System;
using System.Linq;

namespace QuaroRo.QuestCondition
{
	public class QcEvolutionCount : Condition
	{
		public QcEvolutionCount(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			m_nTargetNum = Convert.ToInt32(temp);

			temp = p_infor.Contents[2];
			// "NONE" in any letter case becomes target ID 0; any other non-numeric text makes
			// Convert.ToInt32 throw.
			m_nTargetID = Convert.ToInt32(temp.ToUpper().Equals("NONE") ? "0" : temp);
		}

		public override string TitleName{
			get{
				// Index 40112 gives title argument 12 (40112 % 100).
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
			if(m_bSetServerDataCase){
				SQuestDoneInfo control = new SQuestDoneInfo();
				control.QuestCode     = m_pInfor.Index;
				// Convert.ToSByte throws OverflowException if the contents count exceeds 127.
				control.ElementNum    = Convert.ToSByte(m_pInfor.GetContentsCount());
				control.DoneCnt       = m_iCurrentCount;

				m_bSetServerDataCase = false;

				return control;
			}

			return null;
		}

		public override bool IsStartConditionTrue ()
		{
			// Always returns false after logging an error.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
