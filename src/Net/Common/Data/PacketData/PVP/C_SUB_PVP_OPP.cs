/*
 * Holds one opponent entry: user level, rank, UUID, points and nick, then two character records
 * with identical layouts suffixed 1 and 2. FromBuffer reads and ToBuffer writes the fields in
 * exactly the same order, and C_S_PVP_OPPLIST decodes a short-counted run of these back to back.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_SUB_PVP_OPP : IPacketData
    {
        public short UserLevel;
        public int Rank;
        /// <summary>
        /// Sent as a 32-bit int here, whereas C_SUB_PVP_RANK carries its UUID as a 64-bit value.
        /// </summary>
        public int UUID;
        public int Point;
        public string Nick;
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
        /// Fields are positional, so adding, removing or reordering a read here must be mirrored in
        /// ToBuffer and on the peer, or every later field shifts.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserLevel = kBuff.GetShort();
            Rank = kBuff.GetInt();
            UUID = kBuff.GetInt();
            Point = kBuff.GetInt();
            // Nick has variable length, so every later field is found by how far GetString
            // advances the buffer.
            Nick = kBuff.GetString();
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
            kBuff.AddShort(UserLevel);
            kBuff.AddInt(Rank);
            kBuff.AddInt(UUID);
            kBuff.AddInt(Point);
            kBuff.AddString(Nick);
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
