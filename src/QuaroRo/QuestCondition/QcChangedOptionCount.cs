/*
 * Turns one quest table row into an end-only condition that counts option changes. The constructor
 * parses the row's contents into the clear count, target number and target ID, and the properties
 * build display text from them. GetServerDoneData passes the current count to the server once each
 * time the flag is raised.
 */
using UnityEngine;

namespace QuaroRo.QuestCondition
{
    public class QcChangedOptionCount : Condition
    {
        public QcChangedOptionCount(ResQuest p_infor) : base(p_infor)
        {
            // contents[0] = 옵션 변경 횟수
            string strCount = p_infor.Contents[0];
            // Convert.ToInt32 throws FormatException on non-numeric text, so a malformed row fails
            // during construction.
            m_iClearCount = System.Convert.ToInt32(strCount);
            // contents[1] = 변경된 옵션 갯수
            string strTargetNum = p_infor.Contents[1];
            m_nTargetNum = System.Convert.ToInt32(strTargetNum);
			// contents[2] = 조건에 사용될 타겟 ID
			string strTargetID = p_infor.Contents[2];
			// A case-insensitive "NONE" (for example "none") becomes "0", so target ID 0 means no
			// specific target; ToUpper throws on a null entry.
			m_nTargetID = System.Convert.ToInt32(strTargetID.ToUpper().Equals("NONE")?"0":strTargetID); // NONE 처리
        }

        public override string TitleName
        {
            get
            {
                // Only the last two digits of the index go into the title, e.g. index 10305 gives
                // 5.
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
            Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
            return false;
        }        
    }
}
