/*
 * Quest end condition: the constructor reads a target count from the first content entry, the text
 * properties format it into title and description, and the current count is handed to the server
 * once each time the base class raises its pending flag.
 */
using UnityEngine;

namespace QuaroRo.QuestCondition {
    public class QcFriendsCount : Condition {
        public QcFriendsCount(ResQuest p_infor) : base(p_infor) {
            // Contents[0] must hold integer text; Convert.ToInt32 throws FormatException
            // otherwise.
            string Info = p_infor.Contents[0];
            m_iClearCount = System.Convert.ToInt32(Info);
        }

        public override string TitleName {
            get {
                // Only the last two digits of the index show, e.g. Index 1203 gives 3.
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
            // One-shot latch: clearing the flag below makes later calls return null until it is
            // set again.
            if(m_bSetServerDataCase) {
                SQuestDoneInfo temp = new SQuestDoneInfo();
                temp.QuestCode = m_pInfor.Index;
                temp.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                temp.DoneCnt = m_iCurrentCount;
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
