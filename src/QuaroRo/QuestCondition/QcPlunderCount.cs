/*
 * Quest end condition that reads m_iClearCount from Contents[0] and a CONDITION_TAG from
 * Contents[1]. Its action sends QUESTSHORTCUT_PLUNDER.
 */
using System;
using System.Linq;
	
namespace QuaroRo.QuestCondition
{
	public class QcPlunderCount : Condition
	{
		public QcPlunderCount(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			// The integer is cast straight to CONDITION_TAG; C# accepts any int here, even one
			// that matches no named value.
			m_eConditionTag = (CONDITION_TAG)(Convert.ToInt32(temp));
		}
		
		public override string TitleName{
			get{
				// Index 2305 gives 5.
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
			IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_PLUNDER);
		}

		public override SQuestDoneInfo GetServerDoneData(){
			// The report is one-shot: null unless the flag is set, and the flag is then cleared.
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
			// Never returns true; it logs an error with the quest index first.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
