/*
 * Quest end condition that parses m_iClearCount, m_nTargetNum and m_nTargetID from Contents[0..2].
 * Only the count appears in SubContents, and OnAction sends QUESTSHORTCUT_INVENTORY.
 */
using System;
using System.Linq;
			
namespace QuaroRo.QuestCondition
{
	public class QcItemSell : Condition
	{	
		public QcItemSell(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			m_nTargetNum = Convert.ToInt32(temp);
			
			temp = p_infor.Contents[2];
			// A "NONE" entry, compared after ToUpper, maps to ID 0; any other text must be an
			// integer.
			m_nTargetID = Convert.ToInt32(temp.ToUpper().Equals("NONE") ? "0" : temp);
		}
		
		public override string TitleName{
			get{
				// Index 10042 gives title argument 42.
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
			IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_INVENTORY);
		}

		public override SQuestDoneInfo GetServerDoneData(){
			// Builds a snapshot of index, contents count and m_iCurrentCount only while the flag
			// is set, then clears the flag.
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
