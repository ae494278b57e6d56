using Net.Common.Packet;

namespace Net.Common.Proto.Sub
{
    // 아이템 정보(장신구)
    public class CItemProto_Accessory : CItemProto_ExtBase, IProto_Base
    {
        private short m_ExtType;             // 확장 타입
        private short m_HP;                  // HP

        public CItemProto_Accessory()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// Its own fields come first, then the common block, as the other records have it.
        /// </summary>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            ExtType = kBuff.GetShort();
            HP = kBuff.GetShort();
            base.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CDataBuffer kBuff)
        {
            kBuff.AddShort(ExtType);
            kBuff.AddShort(HP);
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
        /// HP
        /// </summary>
        public short HP
        {
            get
            {
                return m_HP;
            }
            set
            {
                m_HP = value;
            }
        }
    }
}
