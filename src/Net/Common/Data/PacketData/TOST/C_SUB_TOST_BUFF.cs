/*
 * Describes one buff as a short BuffID and an Int32 BuffValue, serialized in that order. It
 * appears as an entry in the buff list of the info packet.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_SUB_TOST_BUFF : IPacketData
    {
        public Int16 BuffID;                                   // 버프 아이디
        public Int32 BuffValue;                                // 버프 밸류

        public C_SUB_TOST_BUFF()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            BuffID = (Int16)kBuff.GetShort();
            BuffValue = (Int32)kBuff.GetInt();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort((Int16)BuffID);
            kBuff.AddInt((Int32)BuffValue);

        }

    }
}
