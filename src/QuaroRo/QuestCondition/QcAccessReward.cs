/*
 * Parses the first four Contents entries of a ResQuest into two hour/minute pairs, which
 * SubContents shows after shifting the hours to local time. GetServerDoneData yields one progress
 * report each time the base flag m_bSetServerDataCase is raised, and IsStartConditionTrue always
 * refuses.
 */
using System;
using System.Linq;
			
namespace QuaroRo.QuestCondition
{
	public class QcAccessReward : Condition
	{
		public int beforeHour;
		public int beforeMinute;
		public int AfterHour;
		public int AfterMinute;

		public QcAccessReward(ResQuest p_infor) : base(p_infor)
		{
			string temp = p_infor.Contents[0];
			beforeHour = Convert.ToInt32(temp);
			
			temp = p_infor.Contents[1];
			beforeMinute = Convert.ToInt32(temp);

			temp = p_infor.Contents[2];
			// Only this entry may be "NONE" (any letter case), read as hour 0; the other entries
			// must be integers or Convert.ToInt32 throws.
			AfterHour = Convert.ToInt32(temp.ToUpper().Equals("NONE") ? "0" : temp);
			
			temp = p_infor.Contents[3];
			AfterMinute = Convert.ToInt32(temp);
		}
		
		public override string TitleName{
			get{
				string str = string.Format(m_strTitleName, (Infor.Index % 100));
				return str;
			}
		}
		
		public override string SubContents{
			get{
				DateTimeOffset dto = new DateTimeOffset( DateTime.Now );
				// Adds only the whole hours of the UTC offset. The double modulo keeps the result
				// in 0..23 even for negative sums: hour 2 at offset -5 gives -3, then 21.
				return string.Format(m_strContents, ((beforeHour + dto.Offset.Hours) % 24 + 24) % 24, beforeMinute, ((AfterHour + dto.Offset.Hours) % 24 + 24) % 24, AfterMinute);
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
