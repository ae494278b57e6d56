/*
 * Carries a result byte followed by a short-prefixed list of C_SUB_WS_GETITEM entries. FromBuffer
 * and ToBuffer use the same order: Result, then the item count, then each item's own encoding.
 */
using UnityEngine;
using Net.Common.Data.Interface;
using System.Collections.Generic;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_A_GET_INSTANT : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public byte Result;
        public List<C_SUB_WS_GETITEM> ItemList = new List<C_SUB_WS_GETITEM>();


        public C_S_WS_A_GET_INSTANT()
        {
        }
        /// <summary>
        /// Appends to ItemList rather than replacing it, so decode into a freshly constructed
        /// instance. A count of zero or less read from the buffer leaves the list empty.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            short ListCount = kBuff.GetShort();
            for (int i = 0; i < ListCount; i++)
            {
                var t1 = new C_SUB_WS_GETITEM();
                t1.FromBuffer(ref kBuff);
                ItemList.Add(t1);
            }
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            // The prefix and the loop both use the narrowed count, so they agree; for example,
            // 40000 items narrows to -25536 and no items are written.
            short ListCount = (short)ItemList.Count;
            kBuff.AddShort(ListCount);
            for (int i = 0; i < ListCount; i++)
            {
                ItemList[i].ToBuffer(ref kBuff);
            }
        }
    }

}
