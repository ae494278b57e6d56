/*
 * Carries a list of character identifiers as a short count followed by that many longs.
 */
using System.Collections.Generic;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_CHAR_LIST : IPacketData
    {
        public List<long>   CUID_List   = new List<long>();

        public C_S_WS_CHAR_LIST()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Values are appended to CUID_List, so decoding into a fresh instance yields exactly
            // the identifiers that were sent. A count of zero or below reads nothing further.
            short Count = kBuff.GetShort();
            for (int i = 0; i < Count; i++)
            {
                long CUID = kBuff.GetInt64();
                CUID_List.Add(CUID);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            short Count = (short)CUID_List.Count;
            kBuff.AddShort(Count);
            for (int i = 0; i < Count; i++)
            {
                kBuff.AddInt64(CUID_List[i]);
            }
        }
    }
}
