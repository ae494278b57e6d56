/*
 * Serialises a result byte, a refresh count int, a time value and the next cost, with the time
 * sent as DateTime ticks; the layout matches C_S_PVP_INIT_ATT_TIME field for field.
 */
using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_INIT_ATT_TIME : IPacketData
    {
        public byte Result;
        public int RefreshCount;
        public DateTime TimeCount;
        public int NextCost;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            RefreshCount = kBuff.GetInt();
            // TimeCount is rebuilt from ticks, so out-of-range values throw.
            TimeCount = new System.DateTime(kBuff.GetInt64());
            NextCost = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddInt(RefreshCount);
            kBuff.AddInt64(TimeCount.Ticks);
            kBuff.AddInt(NextCost);
        }
    }
}
