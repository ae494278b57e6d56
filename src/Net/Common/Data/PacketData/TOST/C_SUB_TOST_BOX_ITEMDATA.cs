/*
 * Describes one item drawn from a box: IPID as Int32, ItemCount as a short and IUID as Int64. They
 * are read and written in that order as an element of the box open packet.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_SUB_TOST_BOX_ITEMDATA : IPacketData
    {
        public Int32 IPID;
        public Int16 ItemCount;
        public Int64 IUID;

        public C_SUB_TOST_BOX_ITEMDATA()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            IPID = (Int32)kBuff.GetInt();
            ItemCount = (Int16)kBuff.GetShort();
            IUID = (Int64)kBuff.GetInt64();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt((Int32)IPID);
            kBuff.AddShort((Int16)ItemCount);
            kBuff.AddInt64((Int64)IUID);

        }

    }
}
