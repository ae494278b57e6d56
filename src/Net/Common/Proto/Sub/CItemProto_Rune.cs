using UnityEngine;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Common.Proto.Sub;

namespace Net.Common.Proto.Sub
{
    // 아이템 정보(룬)
    public class CItemProto_Rune : CItemProto_ExtBase, IProto_Base
    {
        /// <summary>
        /// This is the rune's only field of its own. Everything else comes from the common block.
        /// </summary>
        private short m_ExtType;					// 확장 타입

        /// <summary>
        /// 생성자
        /// </summary>
        public CItemProto_Rune()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// 데이타 버퍼에서 데이타 읽기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            // On the wire ExtType comes before the common block, and ToBuffer keeps the same
            // order.
            ExtType = kBuff.GetShort();
            base.FromBuffer(ref kBuff);
        }

        /// <summary>
        /// 데이타 버퍼에 데이타 쓰기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void ToBuffer(ref CDataBuffer kBuff)
        {
            // Written in the same order FromBuffer reads it.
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
