/*
 * Carries a list of workshop entries as a short count followed by that many C_SUB_WS_MYINFO_DATA
 * records, each decoded or encoded in place on the shared buffer.
 */
using System.Collections.Generic;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_MYINFO : IPacketData
    {
        public List<C_SUB_WS_MYINFO_DATA>  WS_List = new List<C_SUB_WS_MYINFO_DATA>();

        public C_S_WS_MYINFO()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Records carry no length of their own, so the reader depends on each record consuming
            // exactly its own fields. Decoded records are appended to WS_List.
            short Count = kBuff.GetShort();
            for (int i = 0; i < Count; i++)
            {
                C_SUB_WS_MYINFO_DATA InfoData = new C_SUB_WS_MYINFO_DATA();
                InfoData.FromBuffer(ref kBuff);
                WS_List.Add(InfoData);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            short Count = (short)WS_List.Count;
            kBuff.AddShort(Count);
            for (int i = 0; i < Count; i++)
            {
                WS_List[i].ToBuffer(ref kBuff);
            }
        }
    }
}
