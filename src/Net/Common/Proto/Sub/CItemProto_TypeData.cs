using UnityEngine;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Common.Proto.Sub;

namespace Net.Common.Proto.Sub
{
    // 아이템 정보(타입별 데이타)
    public class CItemProto_TypeData
    {
        /// <summary>
        /// Stored as object, so any reader has to cast it back to the concrete record type.
        /// </summary>
        private object m_Data = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public CItemProto_TypeData()
        {
        }

        /// <summary>
        /// 데이타 할당
        /// </summary>
        /// <param name="nType">종류</param>
        public void AllocData(byte nType)
        {
        }

        /// <summary>
        /// 데이타 얻기
        /// </summary>
        public void GetData()
        {
        }
    }
}
