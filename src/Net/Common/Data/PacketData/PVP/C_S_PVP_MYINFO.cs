/*
 * Carries a PvP status record as one flat sequence: league, rank, points and user cap, two
 * character records, an end time, icon, play count and play time, then refresh, entry and ticket
 * counters. Both DateTime fields travel as 64-bit tick counts and are rebuilt with the
 * DateTime(long) constructor. FromBuffer and ToBuffer visit every field in the same order, and
 * that order alone defines the layout.
 */
using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_S_PVP_MYINFO : IPacketData
    {
        public byte LeagueType;
        public int Rank;
        public short Point;
        public int MaxUser;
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
        public DateTime EndTime;
        public byte Icon;
        public int PlayCount;
        public DateTime PlayTime;
        /// <summary>
        /// A short here but an int in C_S_PVP_INIT_ATT_TIME, so the two records cannot share
        /// decoding code for this field.
        /// </summary>
        public short RefreshCount;
        public short Ent_TotalCount;
        public short Ent_WinCount;
        public byte Ent_WinPoint;
        /// <summary>
        /// A short here, while C_S_PVP_BUY_TICKET carries BuyTicketCount as an int.
        /// </summary>
        public short BuyTicketCount;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            LeagueType = kBuff.GetByte();
            Rank = kBuff.GetInt();
            Point = kBuff.GetShort();
            MaxUser = kBuff.GetInt();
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
            // The ticks are read into a local and then turned into a DateTime; the constructor
            // throws if the value is negative or past DateTime.MaxValue.Ticks, which aborts the
            // rest of this decode.
            long EndTime2 = (long)kBuff.GetInt64();
            DateTime EndTime3 = new System.DateTime(EndTime2);
            EndTime = EndTime3;
            Icon = kBuff.GetByte();
            PlayCount = kBuff.GetInt();
            long PlayTime2 = (long)kBuff.GetInt64();
            PlayTime = new System.DateTime(PlayTime2);
            RefreshCount = kBuff.GetShort();
            Ent_TotalCount = kBuff.GetShort();
            Ent_WinCount = kBuff.GetShort();
            Ent_WinPoint = kBuff.GetByte();
            BuyTicketCount = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(LeagueType);
            kBuff.AddInt(Rank);
            kBuff.AddShort(Point);
            kBuff.AddInt(MaxUser);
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
            // Only the tick count is written, so the DateTime Kind does not survive a round trip.
            long EndTime0 = EndTime.Ticks;
            kBuff.AddInt64(EndTime0);
            kBuff.AddByte(Icon);
            kBuff.AddInt(PlayCount);
            kBuff.AddInt64(PlayTime.Ticks);
            kBuff.AddShort(RefreshCount);
            kBuff.AddShort(Ent_TotalCount);
            kBuff.AddShort(Ent_WinCount);
            kBuff.AddByte(Ent_WinPoint);
            kBuff.AddShort(BuyTicketCount);
        }
    }
}
