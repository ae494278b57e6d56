/*
 * Same flow as the friends-count condition: target count from the first content entry, formatted
 * title and description, and a one-time server record per pending flag; asking it to act as a
 * start condition logs an error and yields false.
 */
using UnityEngine;

namespace QuaroRo.QuestCondition {
    public class QcGuildRaid : Condition {
        public QcGuildRaid(ResQuest p_infor) : base(p_infor) {
            string Info = p_infor.Contents[0];
            // A non-numeric first entry throws FormatException here, before any text can be
            // formatted.
            m_iClearCount = System.Convert.ToInt32(Info);
        }

        public override string TitleName {
            get {
                string TextTitle = string.Format(m_strTitleName, (Infor.Index % 100));
                return TextTitle;
            }
        }
        public override string SubContents {
            get { 
                return string.Format(m_strContents, m_iClearCount);
            }
        }

        public override void OnAction() {
            ResQuestGroup gtemp = ResourceManager.instance.GetResQuestGroup(Infor.GroupIndex);
            Debug.Log("<color=blue>" + gtemp.Condition + "</color>.OnAction()");
        }

        public override SQuestDoneInfo GetServerDoneData() {
            if(m_bSetServerDataCase) {
                SQuestDoneInfo temp = new SQuestDoneInfo();
                temp.QuestCode = m_pInfor.Index;
                // Convert.ToSByte throws OverflowException when the content count exceeds 127.
                temp.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                temp.DoneCnt = m_iCurrentCount;
                m_bSetServerDataCase = false;
                return temp;
            }
            return null;
        }

        public override bool IsStartConditionTrue() {
            // Only valid as an end condition, so a start check always fails after logging the
            // quest index and content count.
            Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index , m_pInfor.GetContentsCount()));
            return false;
        }
    }
}
