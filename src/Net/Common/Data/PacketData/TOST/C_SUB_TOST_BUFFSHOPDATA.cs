/*
 * Describes one buff shop entry: a short BuffID, then BuffValue and Price as Int32s. FromBuffer
 * and ToBuffer use that order, which the buff shop list packet relies on when it reads entries one
 * after another.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_SUB_TOST_BUFFSHOPDATA : IPacketData
    {
        public Int16 BuffID;                                   // 버프 아이디
        public Int32 BuffValue;                                // 버프 값
        public Int32 Price;                                    // 버프 가격

        public C_SUB_TOST_BUFFSHOPDATA()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            BuffID = (Int16)kBuff.GetShort();
            BuffValue = (Int32)kBuff.GetInt();
            Price = (Int32)kBuff.GetInt();

        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort((Int16)BuffID);
            kBuff.AddInt((Int32)BuffValue);
            kBuff.AddInt((Int32)Price);

        }

    }
}
