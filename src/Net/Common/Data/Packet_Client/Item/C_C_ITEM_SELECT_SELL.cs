using System.Collections.Generic;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Item
{
    /// <summary>
    /// Sells every chosen item at once: a 16-bit count, then that many item ids.
    /// </summary>
    public class C_C_ITEM_SELECT_SELL : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public List<long> IUID_List = new List<long>();

        /// <summary>
        /// Ids are appended to whatever the list already holds, and a negative count reads none.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            int nCount = kBuff.GetShort();
            for (int i = 0; i < nCount; i++)
                IUID_List.Add(kBuff.GetInt64());
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            // The count must fit a short. Three ids take 2 + 24 = 26 bytes.
            kBuff.AddShort((short)IUID_List.Count);
            for (int i = 0; i < IUID_List.Count; i++)
                kBuff.AddInt64(IUID_List[i]);
        }
    }
}
