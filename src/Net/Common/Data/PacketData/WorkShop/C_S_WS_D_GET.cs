/*
 * Uses the same wire layout as the instant variant: a Result byte, a signed short item count, then
 * that many C_SUB_WS_GETITEM encodings. FromBuffer and ToBuffer mirror each other.
 */
using UnityEngine;
using Net.Common.Data.Interface;
using System.Collections.Generic;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_D_GET : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public byte Result;
        public List<C_SUB_WS_GETITEM> ItemList = new List<C_SUB_WS_GETITEM>();


        public C_S_WS_D_GET()
        {
        }
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            // The count is signed, so a zero or negative value skips the loop.
            short ListCount = kBuff.GetShort();
            for (int i = 0; i < ListCount; i++)
            {
                var t1 = new C_SUB_WS_GETITEM();
                t1.FromBuffer(ref kBuff);
                // Items are added to whatever ItemList already holds, so a reused instance keeps
                // its earlier entries.
                ItemList.Add(t1);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            // Narrowing to short means a faithful round trip holds only up to 32767 items.
            short ListCount = (short)ItemList.Count;
            kBuff.AddShort(ListCount);
            for (int i = 0; i < ListCount; i++)
            {
                ItemList[i].ToBuffer(ref kBuff);
            }
        }
    }

}
