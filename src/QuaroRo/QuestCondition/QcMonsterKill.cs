/*
 * Quest end condition that reads m_iClearCount from Contents[0] and m_iTargetMonsterIndex from
 * Contents[1]. It shows the count in SubContents and sends the dungeon shortcut event on action.
 */
using System;
using System.Linq;
		
namespace QuaroRo.QuestCondition
{
	public class QcMonsterKill : Condition
	{
		private int		m_iTargetMonsterIndex;
		private bool	m_bBossMonster;
		public QcMonsterKill(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			// This entry must be an integer; otherwise Convert.ToInt32 throws FormatException.
			m_iTargetMonsterIndex = Convert.ToInt32(temp);

			temp = p_infor.Contents[2];
		}

		public override string TitleName{
			get{
				// Index 7777 gives title argument 77.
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
			// The flag is cleared after use, so the progress is reported once per raising.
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
			// Logs an error and returns false, so start checks fail.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
