using Net.Common.Packet;

namespace Net.Common.Proto.Sub
{
    // 아이템 정보(기타)
    public class CItemProto_ETC : CItemProto_ExtBase, IProto_Base
    {
        private short m_ExtType;             // 확장 타입

        public CItemProto_ETC()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// Its own fields come first, then the common block, as the other records have it.
        /// </summary>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            ExtType = kBuff.GetShort();
            base.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CDataBuffer kBuff)
        {
            kBuff.AddShort(ExtType);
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
    }
}
