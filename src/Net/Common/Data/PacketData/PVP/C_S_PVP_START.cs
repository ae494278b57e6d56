/*
 * Serialises a result byte, a play count and a play time, with the time sent as DateTime ticks and
 * rebuilt from them on read.
 */
using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_START : IPacketData
    {
        public byte Result;
        public int PlayCount;
        public DateTime PlayTime;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            PlayCount = kBuff.GetInt();
            // The DateTime constructor throws on ticks outside its valid range.
            long PlayTime2 = (long)kBuff.GetInt64();
            PlayTime = new System.DateTime(PlayTime2);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddInt(PlayCount);
            kBuff.AddInt64(PlayTime.Ticks);
        }
    }
}
