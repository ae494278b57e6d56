/*
 * Describes a workshop job start: index, slot, two character identifiers, and start and end times.
 * FromBuffer and ToBuffer use the same order: int index, byte slot, two longs, then both times as
 * Int64 ticks. A change to one method must be mirrored in the other.
 */
using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_S_WS_A_START : IPacketData
    {
        public int      WS_Index;
        public byte     Slot;
        public long     CUID1;
        public long     CUID2;
        public DateTime StartTime;
        public DateTime EndTime;

        public C_S_WS_A_START()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            WS_Index = kBuff.GetInt();
            Slot     = kBuff.GetByte();
            CUID1    = kBuff.GetInt64();
            CUID2    = kBuff.GetInt64();

            // Ticks round-trip exactly, but the DateTime Kind is dropped; for example, 0 ticks
            // decodes to DateTime.MinValue.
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
