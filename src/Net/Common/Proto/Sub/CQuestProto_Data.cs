/*
 * Holds one quest's data as plain get/set properties, with no buffer reading or writing and no
 * validation; setting one value never changes another. QPID, GPID and NextQPID are plain ints, and
 * nothing here checks that any of them refers to an existing record.
 */
using UnityEngine;
using Net.Common.Global;
using Net.Common.Packet;

namespace Net.Common.Proto.Sub
{
    public class CQuestProto_Data
    {

        #region Definition
        private int m_QPID = 0;
        private int m_GPID = 0;
        private byte m_QuestType = 0;
        private short m_StartLevel = 0;
        private int m_Target = 0;
        /// <summary>
        /// GolCount, UserEXP, Reward and NextQPID have no initializer but, as fields, still start
        /// at 0 like the ones above them.
        /// </summary>
        private int m_GolCount;
        private int m_UserEXP;
        private int m_Reward;
        private int m_NextQPID;
        #endregion

        public CQuestProto_Data()
        {
        }

        public int QPID
        {
            get { return m_QPID; }
            set { m_QPID = value; }
        }
        public int GPID
        {
            get { return m_GPID; }
            set { m_GPID = value; }
        }
        public byte QuestType
        {
            get { return m_QuestType; }
            set { m_QuestType = value; }
        }
        public short StartLevel
        {
            get { return m_StartLevel; }
            set { m_StartLevel = value; }
        }
        public int Target
        {
            get { return m_Target; }
            set { m_Target = value; }
        }
        public int GolCount
        {
            get { return m_GolCount; }
            set { m_GolCount = value; }
        }
        public int UserEXP
        {
            get { return m_UserEXP; }
            set { m_UserEXP = value; }
        }
        public int Reward
        {
            get { return m_Reward; }
            set { m_Reward = value; }
        }
        public int NextQPID
        {
            get { return m_NextQPID; }
            set { m_NextQPID = value; }
        }
    }
}
