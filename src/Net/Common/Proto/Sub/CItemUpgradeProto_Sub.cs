using UnityEngine;
using Net.Common.Global;
using Net.Common.Packet;

namespace Net.Common.Proto.Sub
{
    /// <summary>
    /// One upgrade entry. On the wire it is the item index as an int, then the count as a short, in
    /// that order.
    /// </summary>
    public class CItemUpgradeProto_Sub : IProto_Base
    {
        /// <summary>
        /// IP 아이템 인덱스
        /// </summary>
        public int IPID = 0;

        /// <summary>
        /// 갯수
        /// </summary>
        public short Count = 0;

        #region Proto 데이터 추출
        /// <summary>
        /// 데이타 버퍼에서 데이타 읽기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            // ToBuffer must keep this same int-then-short order.
            IPID = kBuff.GetInt();
            Count = kBuff.GetShort();
        }

        /// <summary>
        /// 데이타 버퍼에 데이타 쓰기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void ToBuffer(ref CDataBuffer kBuff)
        {
            kBuff.AddInt(IPID);
            kBuff.AddShort(Count);
        }
        #endregion
    }
}
