/*
 * Carries a result byte followed by a list of items. The list is framed as a short count, then
 * that many C_SUB_WS_GETITEM entries, each decoded from or encoded into the same buffer in turn.
 */
using System.Collections.Generic;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_A_GET : IPacketData
    {
        public byte             Result;
        public List<C_SUB_WS_GETITEM>   ItemList    = new List<C_SUB_WS_GETITEM>();

        public C_S_WS_A_GET()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result      = kBuff.GetByte();
            // A count of zero or a negative short runs no iterations. Decoded entries are appended
            // to ItemList rather than replacing its contents.
            short Count = kBuff.GetShort();
            for (int i = 0; i < Count; i++)
            {
                C_SUB_WS_GETITEM ItemData = new C_SUB_WS_GETITEM();
                ItemData.FromBuffer(ref kBuff);
                ItemList.Add(ItemData);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            short ItemCount = (short)ItemList.Count;
            kBuff.AddShort(ItemCount);
            for (int i = 0; i < ItemCount; i++)
            {
                ItemList[i].ToBuffer(ref kBuff);
            }
        }
    }
}
