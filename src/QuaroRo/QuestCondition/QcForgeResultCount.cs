/*
 * Quest end condition holding m_iClearCount from Contents[0] and an EForgeType parsed from
 * Contents[1]. SubContents shows only the count, and the action logs the group condition.
 */
using System;
using System.Linq;

namespace QuaroRo.QuestCondition
{
	public class QcForgeResultCount : Condition
	{
		/// <summary>
		/// Stays EForgeType.Null until the constructor replaces it with the parsed Contents[1].
		/// </summary>
		private EForgeType	m_enumForgeType	= EForgeType.Null;

		public QcForgeResultCount(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			m_iClearCount = Convert.ToInt32(temp);

			temp = p_infor.Contents[1];
			m_enumForgeType = GetEnumTypeValue<EForgeType>(temp);
		}
		
		public override string TitleName{
			get{
				// For example, index 30299 formats as 99.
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
			// Hands out one report per raising of m_bSetServerDataCase, clearing the flag before
			// returning; otherwise it returns null.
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
			// Logs an error and returns false, so this type never satisfies a start check.
			Iron.Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
			return false;
		}
	}
}
