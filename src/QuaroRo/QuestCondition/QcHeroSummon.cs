/*
 * Summon-count end condition built like its siblings: first content entry parsed as the clear
 * target, title and description formatted from index and target, progress reported to the server
 * once per pending flag, and start checks rejected.
 */
using UnityEngine;

namespace QuaroRo.QuestCondition {
    public class QcHeroSummon : Condition {
        public QcHeroSummon(ResQuest p_infor) : base(p_infor) {
            string Info = p_infor.Contents[0];
            m_iClearCount = System.Convert.ToInt32(Info);
        }

        public override string TitleName {
            get {
                // Index % 100 drops higher digits, e.g. 3407 becomes 7.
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
            // Only logs the group's condition.
            ResQuestGroup gtemp = ResourceManager.instance.GetResQuestGroup(Infor.GroupIndex);
            Debug.Log("<color=blue>" + gtemp.Condition + "</color>.OnAction()");
        }

        public override SQuestDoneInfo GetServerDoneData() {
            if(m_bSetServerDataCase) {
                SQuestDoneInfo temp = new SQuestDoneInfo();
                temp.QuestCode = m_pInfor.Index;
                temp.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                temp.DoneCnt = m_iCurrentCount;
                // Reset after building the record, so the same progress is not returned twice.
                m_bSetServerDataCase = false;
                return temp;
            }
            return null;
        }

        public override bool IsStartConditionTrue() {
            Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index , m_pInfor.GetContentsCount()));
            return false;
        }
    }
}
