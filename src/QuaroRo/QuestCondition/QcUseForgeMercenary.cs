/*
 * Builds an end-only quest condition from a table row, reading its clear count from the first
 * contents entry. It formats its title and description from table strings. GetServerDoneData
 * reports the current count once per raised flag.
 */
using UnityEngine;

namespace QuaroRo.QuestCondition
{
    public class QcUseForgeMercenary : Condition
    {
        public QcUseForgeMercenary(ResQuest p_infor) : base(p_infor)
        {
            // contents[0] = 강화용 용병 사용
            string strCount = p_infor.Contents[0];
            // A non-numeric entry makes Convert.ToInt32 throw, so construction fails; the parsed
            // value is the count that SubContents shows.
            m_iClearCount = System.Convert.ToInt32(strCount);
        }

        public override string TitleName
        {
            get
            {
                string strTitleName = string.Format(m_strTitleName, Infor.Index % 100);
                return strTitleName;
            }
        }

        public override string SubContents
        {
            get
            {
                return string.Format(m_strContents, m_iClearCount);
            }
        }

        public override void OnAction()
        {
            // Looks up the group by GroupIndex and logs its condition name inside a Unity
            // rich-text color tag; the method does nothing else.
            ResQuestGroup resQuestGroup = ResourceManager.instance.GetResQuestGroup(Infor.GroupIndex);
            Debug.Log("<color=blue>" + resQuestGroup.Condition + "</color>.OnAction()");
        }

        public override SQuestDoneInfo GetServerDoneData()
        {
            if (m_bSetServerDataCase)
            {
                SQuestDoneInfo pData = new SQuestDoneInfo();

                pData.QuestCode = m_pInfor.Index;
                pData.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                pData.DoneCnt = m_iCurrentCount;

                m_bSetServerDataCase = false;

                return pData;
            }

            return null;
        }

        public override bool IsStartConditionTrue()
        {
            // Logs the table index and contents count, then returns false, so this condition can
            // never satisfy a quest's start.
            Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
            return false;
        }        
    }
}
