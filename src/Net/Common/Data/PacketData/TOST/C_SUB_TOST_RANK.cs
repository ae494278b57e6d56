/*
 * Describes one row of the ranking list: rank, UUID key, CPID, user level, nickname, guild name
 * and icon, point, stage, character level and grade. FromBuffer and ToBuffer handle the eleven
 * fields in one fixed order. Three variable-length strings sit in the middle, so every later field
 * reads correctly only if each string is read in full. The ranking packet also reads rows back to
 * back.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.TOST
{
    public class C_SUB_TOST_RANK : IPacketData
    {
        public Int32 Rank;                                     // 순위
        public Int64 UUID;                                     // USER, KEY
        public byte CPID;
        public Int16 User_Level;                               // 유저 레벨
        public string Nick;                                    // 닉네임
        public string GuildName;                               // 길드이름
        public string GuildIcon;                               // 길드 아이콘
        public Int32 Point;                                    // 포인트
        public Int16 Stage;                                    // 스테이지
        public Int16 CharLevel;                                // 캐릭터 레벨
        public byte CharGrade;                                 // 캐릭터 등급

        public C_SUB_TOST_RANK()
        {
        }

        /// <summary>
        /// Widths must match ToBuffer: Rank and Point are Int32, UUID is Int64, User_Level, Stage
        /// and CharLevel are shorts, and CPID and CharGrade are bytes.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Rank = (Int32)kBuff.GetInt();
            UUID = (Int64)kBuff.GetInt64();
            CPID = (byte)kBuff.GetByte();
            User_Level = (Int16)kBuff.GetShort();
            Nick = (string)kBuff.GetString();
            GuildName = (string)kBuff.GetString();
            GuildIcon = (string)kBuff.GetString();
            Point = (Int32)kBuff.GetInt();
            Stage = (Int16)kBuff.GetShort();
            CharLevel = (Int16)kBuff.GetShort();
            CharGrade = (byte)kBuff.GetByte();

        }

        /// <summary>
        /// Writes in the same order FromBuffer reads, strings included.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt((Int32)Rank);
            kBuff.AddInt64((Int64)UUID);
            kBuff.AddByte((byte)CPID);
            kBuff.AddShort((Int16)User_Level);
            kBuff.AddString((string)Nick);
            kBuff.AddString((string)GuildName);
            kBuff.AddString((string)GuildIcon);
            kBuff.AddInt((Int32)Point);
            kBuff.AddShort((Int16)Stage);
            kBuff.AddShort((Int16)CharLevel);
            kBuff.AddByte((byte)CharGrade);

        }

    }
}
