/*
 * End-only quest condition that keeps Contents[0] as m_iClearCount for the description text and
 * Contents[2] as a DUNGEON_TYPE, leaving Contents[1] unread. Its action raises the dungeon
 * shortcut UI event.
 */
using System;
using System.Linq;
			
namespace QuaroRo.QuestCondition
{
	public class QcAttackPoint : Condition
	{
		DUNGEON_TYPE	m_enumType = DUNGEON_TYPE.WORLD_DUNGEON;
		
		public QcAttackPoint(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[2];
			m_enumType = GetEnumTypeValue<DUNGEON_TYPE>(temp);
		}
		
		public override string TitleName{
			get{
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
			// The report is one-shot. The flag is cleared once the snapshot of index, contents
			// count and m_iCurrentCount is built, so later calls return null until the flag is
			// raised again.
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
