/*
 * Quest end condition that reads m_iClearCount from Contents[0] and m_nChapterID from Contents[1].
 * SubContents shows only the count, and OnAction just logs the group's condition name.
 */
using System;
using System.Linq;
			
namespace QuaroRo.QuestCondition
{
	public class QcDungeonTotalStarCount : Condition
	{	
		public QcDungeonTotalStarCount(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			m_nChapterID = Convert.ToInt32(temp);
		}
		
		public override string TitleName{
			get{
				// Returned as stored; no index is formatted into this title.
				return m_strTitleName;
			}
		}
		
		public override string SubContents{
			get{
				return string.Format(m_strContents, m_iClearCount);
			}
		}
		
		public override void OnAction(){
			
			// Looks up the quest's group by GroupIndex and logs its Condition wrapped in a blue
			// color tag; nothing else happens.
			ResQuestGroup group = ResourceManager.instance.GetResQuestGroup(Infor.GroupIndex);
			Iron.Debug.Log("<color=blue>" + group.Condition + "</color>.OnAction()");
		}

		public override SQuestDoneInfo GetServerDoneData(){
			// The flag is cleared after the report is built, so there is one report per raising.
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
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
