/*
 * Describes one workshop entry: type and slot bytes, two long character identifiers, start and end
 * times, a cash value and three reward IPIDs. It has no length prefix and is read as one element
 * of C_S_WS_MYINFO's list, so its field order is part of that packet's layout.
 */
using System;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.WorkShop
{
    public class C_SUB_WS_MYINFO_DATA : IPacketData
    {
        public byte     WSType;
        public byte     Slot;
        public long     CUID1;
        public long     CUID2;
        public DateTime StartTime;
        public DateTime EndTime;
        public int      Cash;
        public int      Reward_IPID1;
        public int      Reward_IPID2;
        public int      Reward_IPID3;

        public C_SUB_WS_MYINFO_DATA()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            WSType          = kBuff.GetByte();
            Slot            = kBuff.GetByte();
            CUID1           = kBuff.GetInt64();
            CUID2           = kBuff.GetInt64();
            // Times travel as DateTime.Ticks in an Int64. Decoding builds a DateTime whose Kind is
            // Unspecified, so any UTC or local marking on the sender's value is not carried. A
            // tick count outside DateTime's range makes the constructor throw.
            Int64 TimeBuff  = kBuff.GetInt64();
            StartTime       = new DateTime(TimeBuff);
            TimeBuff        = kBuff.GetInt64();
            EndTime         = new DateTime(TimeBuff);
            Cash            = kBuff.GetInt();
            Reward_IPID1    = kBuff.GetInt();
            Reward_IPID2    = kBuff.GetInt();
            Reward_IPID3    = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(WSType);
            kBuff.AddByte(Slot);
            kBuff.AddInt64(CUID1);
            kBuff.AddInt64(CUID2);
            Int64 TimeBuff  = StartTime.Ticks;
            kBuff.AddInt64(TimeBuff);
            TimeBuff        = EndTime.Ticks;
            kBuff.AddInt64(TimeBuff);
            kBuff.AddInt(Cash);
            kBuff.AddInt(Reward_IPID1);
            kBuff.AddInt(Reward_IPID2);
            kBuff.AddInt(Reward_IPID3);
        }
    }
}
