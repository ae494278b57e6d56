/*
 * Quest end condition with one setting, Contents[0], kept as m_iClearCount for the description.
 * Its action sends QUESTSHORTCUT_BUYGOLD.
 */
using System;
using System.Linq;

namespace QuaroRo.QuestCondition
{
	public class QcGoldExchange : Condition
	{
		public QcGoldExchange(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);
		}
		
		public override string TitleName{
			get{
				// Index 5120 gives title argument 20.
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
			IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_BUYGOLD);
		}

		public override SQuestDoneInfo GetServerDoneData(){
			// Returns null unless the base flag is set, and clears the flag on the way out so the
			// same progress is sent once.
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
			// Start checks always fail here, after an error log naming the quest.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
