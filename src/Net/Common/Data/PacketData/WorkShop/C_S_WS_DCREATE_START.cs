/*
 * Describes the start of a workshop creation job. It uses the same layout as C_S_WS_A_START: int
 * index, byte slot, two long character identifiers, then start and end times as Int64 ticks. Both
 * methods walk the fields in that order.
 */
using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_DCREATE_START : IPacketData
    {
        public int      WS_Index;
        public byte     Slot;
        public long     CUID1;
        public long     CUID2;
        public DateTime StartTime;
        public DateTime EndTime;

        public C_S_WS_DCREATE_START()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            WS_Index = kBuff.GetInt();
            Slot     = kBuff.GetByte();
            CUID1    = kBuff.GetInt64();
            CUID2    = kBuff.GetInt64();

            // new DateTime(ticks) restores the exact tick count but sets Kind to Unspecified. A
            // value beyond DateTime.MaxValue.Ticks throws ArgumentOutOfRangeException.
            Int64 Time = kBuff.GetInt64();
            StartTime = new DateTime(Time);

            Time = kBuff.GetInt64();
            EndTime = new DateTime(Time);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(WS_Index);
            kBuff.AddByte(Slot);
            kBuff.AddInt64(CUID1);
            kBuff.AddInt64(CUID2);

            Int64 Time = StartTime.Ticks;
            kBuff.AddInt64(Time);

            Time = EndTime.Ticks;
            kBuff.AddInt64(Time);
        }
    }
}
