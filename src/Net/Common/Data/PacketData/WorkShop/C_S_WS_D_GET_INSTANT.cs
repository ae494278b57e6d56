/*
 * Decodes and encodes a Result byte and a short-counted list of C_SUB_WS_GETITEM. The layout is
 * byte-for-byte identical to the other two WorkShop result packets here.
 */
using UnityEngine;
using Net.Common.Data.Interface;
using System.Collections.Generic;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_D_GET_INSTANT : IPacketData
    {
        // =============================================
        //          PUBLIC MEMBER VARIABLE
        // =============================================
        public byte Result;
        public List<C_SUB_WS_GETITEM> ItemList = new List<C_SUB_WS_GETITEM>();


        public C_S_WS_D_GET_INSTANT()
        {
        }
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // Result is read before the count because ToBuffer writes it first. Swapping the order
            // on either side shifts every later field.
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
            // After the count, each item writes itself, so a reader needs exactly ListCount item
            // encodings to follow.
            short ListCount = (short)ItemList.Count;
            kBuff.AddShort(ListCount);
            for (int i = 0; i < ListCount; i++)
            {
                ItemList[i].ToBuffer(ref kBuff);
            }
        }
    }

}
