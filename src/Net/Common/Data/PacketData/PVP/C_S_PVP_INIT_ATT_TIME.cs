/*
 * Serialises a result byte, a refresh count, a play time and the next cost, with the time sent as
 * its DateTime tick count.
 */
using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_INIT_ATT_TIME : IPacketData
    {
        public byte Result;
        public int RefreshCount;
        public DateTime PlayTime;
        public int NextCost;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            RefreshCount = kBuff.GetInt();
            // The DateTime is rebuilt from raw ticks, so its Kind comes back Unspecified, and a
            // tick value outside DateTime's range throws.
            PlayTime = new System.DateTime(kBuff.GetInt64());
            NextCost = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddInt(RefreshCount);
            kBuff.AddInt64(PlayTime.Ticks);
            kBuff.AddInt(NextCost);
        }
    }
}
