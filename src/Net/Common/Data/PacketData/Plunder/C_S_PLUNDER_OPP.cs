/*
 * Serialises a plunder opponent: a 64-bit Opp_UUID, type and slot bytes, an end time as DateTime
 * ticks, then two character records, each led by a 64-bit CUID. The two records share one layout
 * and are handled 1 then 2, with both methods keeping identical order.
 */
using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_OPP : IPacketData
    {
        /// <summary>
        /// The same 64-bit width as Opp_UUID in C_S_PLUNDER_OPP_REFRESH.
        /// </summary>
        public long Opp_UUID;
        public byte Type;
        public byte Slot;
        public DateTime EndTime;
        public long CUID1;
        public byte CPID1;
        public byte CharGrade1;
        public short CharLevel1;
        public int CharAtt1;
        public int CharDef1;
        public long CUID2;
        public byte CPID2;
        public byte CharGrade2;
        public short CharLevel2;
        public int CharAtt2;
        public int CharDef2;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Opp_UUID = kBuff.GetInt64();
            Type = kBuff.GetByte();
            Slot = kBuff.GetByte();
            // EndTime is rebuilt from raw ticks, so its Kind becomes Unspecified, and ticks
            // outside DateTime's range throw before any character data is read.
            EndTime = new System.DateTime(kBuff.GetInt64());
            CUID1 = kBuff.GetInt64();
            CPID1 = kBuff.GetByte();
            CharGrade1 = kBuff.GetByte();
            CharLevel1 = kBuff.GetShort();
            CharAtt1 = kBuff.GetInt();
            CharDef1 = kBuff.GetInt();
            CUID2 = kBuff.GetInt64();
            CPID2 = kBuff.GetByte();
            CharGrade2 = kBuff.GetByte();
            CharLevel2 = kBuff.GetShort();
            CharAtt2 = kBuff.GetInt();
            CharDef2 = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt64(Opp_UUID);
            kBuff.AddByte(Type);
            kBuff.AddByte(Slot);
            // Only Ticks is written, matching the DateTime(long) read in FromBuffer.
            kBuff.AddInt64(EndTime.Ticks);
            kBuff.AddInt64(CUID1);
            kBuff.AddByte(CPID1);
            kBuff.AddByte(CharGrade1);
            kBuff.AddShort(CharLevel1);
            kBuff.AddInt(CharAtt1);
            kBuff.AddInt(CharDef1);
            kBuff.AddInt64(CUID2);
            kBuff.AddByte(CPID2);
            kBuff.AddByte(CharGrade2);
            kBuff.AddShort(CharLevel2);
            kBuff.AddInt(CharAtt2);
            kBuff.AddInt(CharDef2);
        }
    }
}
