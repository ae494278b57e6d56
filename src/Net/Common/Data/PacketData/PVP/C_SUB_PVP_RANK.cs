/*
 * Holds one ranking row: rank, a 64-bit UUID, icon, points, three strings for nick and guild, two
 * character records laid out as in C_SUB_PVP_OPP, and finally the user level. C_S_PVP_RANK reads
 * and writes a short-counted sequence of these, and both methods here share one field order.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_SUB_PVP_RANK : IPacketData
    {
        public int Rank;
        public long UUID;
        public byte Icon;
        public int Point;
        public string Nick;
        public string GuildName;
        public string GuildIcon;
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
        /// <summary>
        /// Comes last on the wire, unlike C_SUB_PVP_OPP where the user level is the first field, so
        /// the two entry types are not interchangeable.
        /// </summary>
        public short User_Level;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Rank = kBuff.GetInt();
            UUID = kBuff.GetInt64();
            Icon = kBuff.GetByte();
            Point = kBuff.GetInt();
            // Three strings follow in a row; each must be consumed in full before the CUID1 bytes
            // begin.
            Nick = kBuff.GetString();
            GuildName = kBuff.GetString();
            GuildIcon = kBuff.GetString();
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
            User_Level = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(Rank);
            // Written as a 64-bit value, so any reader of this row must use GetInt64 at this
            // position.
            kBuff.AddInt64(UUID);
            kBuff.AddByte(Icon);
            kBuff.AddInt(Point);
            kBuff.AddString(Nick);
            kBuff.AddString(GuildName);
            kBuff.AddString(GuildIcon);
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
            kBuff.AddShort(User_Level);
        }
    }
}
