/*
 * Carries one spawn condition and copies it to and from a CDataBuffer in a fixed layout: an int
 * ID, one byte each for the spawn type and range enums, then five floats. FromBuffer and ToBuffer
 * keep the same order, so a change to one needs the same change to the other.
 */
using UnityEngine;
using Net.Common.Packet;
using Net.Common.Global;

namespace Net.Common.Proto.Sub
{
    public class SpawnCondition : IProto_Base
    {
        public int  m_nID;
        /// <summary>
        /// m_nCurrentIdx and m_fCurrentValue are never read or written by the buffer methods, so
        /// they stay local to this object.
        /// </summary>
        public int m_nCurrentIdx;

        public SPAWN_TYPE m_eSpawnType;
        public CONDITION_RANGE m_eRange;
        /// <summary>
        /// Starts with five slots; both buffer methods index exactly five, so assigning Value a
        /// shorter array makes them throw IndexOutOfRangeException.
        /// </summary>
        public float[] m_fValue = new float[5];
        public float m_fCurrentValue;

        public SpawnCondition()
        {
            m_nCurrentIdx = 0;
        }
        #region Proto 데이터 추출
        /// <summary>
        /// 데이타 버퍼에서 데이타 읽기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            m_nID = kBuff.GetInt();
            // Each enum travels as a single byte, so it must fit 0 to 255; a byte with no matching
            // member still casts, giving an unnamed enum value.
            m_eSpawnType = (SPAWN_TYPE)kBuff.GetByte();
            m_eRange = (CONDITION_RANGE)kBuff.GetByte();
            for(int i=0; i<5; i++)
            {
                m_fValue[i] = kBuff.GetFloat();
            }
        }

        /// <summary>
        /// 데이타 버퍼에 데이타 쓰기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void ToBuffer(ref CDataBuffer kBuff)
        {
            kBuff.AddInt(m_nID);
            kBuff.AddByte((byte)m_eSpawnType);
            kBuff.AddByte((byte)m_eRange);
            for(int i=0; i<5; i++)
            {
                kBuff.AddFloat(m_fValue[i]);
            }
        }
        #endregion
        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        public SPAWN_TYPE SpawnType
        {
            get { return m_eSpawnType; }
            set { m_eSpawnType = value; }
        }
        public CONDITION_RANGE Range
        {
            get { return m_eRange; }
            set { m_eRange = value; }
        }
        public float[] Value
        {
            get { return m_fValue; }
            set { m_fValue = value; }
        }
    }
}
