/*
 * Quest end condition whose only setting is Contents[0], kept as m_iClearCount and shown in
 * SubContents. Its action sends the dungeon shortcut event.
 */
using System;
using System.Linq;

namespace QuaroRo.QuestCondition
{
	public class QcDungeonClearInitCount : Condition
	{	
		public QcDungeonClearInitCount(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);
		}
		
		public override string TitleName{
			get{
				// Index 2017 yields title argument 17, since only the last two decimal digits are
				// kept.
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
			IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_DUNGEON);
		}

		public override SQuestDoneInfo GetServerDoneData(){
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
			// Logs the quest index and contents count as an error and returns false, so this
			// condition never passes a start check.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
