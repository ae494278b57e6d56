using Net.Common.Packet;

namespace Net.Common.Proto.Sub
{
    // 아이템 정보(방어구)
    public class CItemProto_Armor : CItemProto_ExtBase, IProto_Base
    {
        private short m_ExtType;             // 확장 타입
        private short m_PDefense;            // 물리방어력
        private short m_MDefense;            // 마법방어력

        public CItemProto_Armor()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// Its own fields come first, then the common block, as the other records have it.
        /// </summary>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            ExtType = kBuff.GetShort();
            PDefense = kBuff.GetShort();
            MDefense = kBuff.GetShort();
            base.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CDataBuffer kBuff)
        {
            kBuff.AddShort(ExtType);
            kBuff.AddShort(PDefense);
            kBuff.AddShort(MDefense);
            base.ToBuffer(ref kBuff);
        }
        #endregion

        /// <summary>
        /// 확장 타입
        /// </summary>
        public short ExtType
        {
            get
            {
                return m_ExtType;
            }
            set
            {
                m_ExtType = value;
            }
        }

        /// <summary>
        /// 물리방어력
        /// </summary>
        public short PDefense
        {
            get
            {
                return m_PDefense;
            }
            set
            {
                m_PDefense = value;
            }
        }

        /// <summary>
        /// 마법방어력
        /// </summary>
        public short MDefense
        {
            get
            {
                return m_MDefense;
            }
            set
            {
                m_MDefense = value;
            }
        }
    }
}
