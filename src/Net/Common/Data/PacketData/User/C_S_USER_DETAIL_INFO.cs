/*
 * Carries a detailed profile of one user: level, nickname, introduction text, guild name and icon,
 * a representative character summary, then two fixed character slots each holding an identifier,
 * CPID, grade, level, attack and defense. FromBuffer reads the fields from a received packet and
 * ToBuffer writes them to an outgoing one in the same sequence, so the order of lines in both
 * methods is the wire layout and must be changed in both together. The character slots have no
 * count prefix, and both slots are always read and written.
 */
using System.Text;

using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.User
{
    public class C_S_USER_DETAIL_INFO : IPacketData
    {
        public short    UserLevel;                // 유저 레벨
        public string   UserNick;                 // 유저 닉네임
        public string   UserAbout;                // 유저 소개
        public string   GuildName;                // 길드 이름
        public string   GuildIcon;                // 길드 아이콘 이름
        public byte     Rep_CPID;                 // 대표 캐릭터 ID
        public byte     Rep_CharGrade;            // 대표 캐릭터 등급
        public short    Rep_CharLevel;            // 대표 캐릭터 레벨
        /// <summary>
        /// Slots 1 and 2 share one layout: long identifier, byte CPID, byte grade, short level, int
        /// attack, int defense. An empty slot still goes out as its default values (0), because the
        /// reader always expects both slots.
        /// </summary>
        public long     CUID1;                    // 캐릭터1
        public byte     CPID1;
        public byte     CharGrade1;
        public short    CharLevel1;
        public int      CharAtt1;
        public int      CharDef1;
        public long     CUID2;                    // 캐릭터2
        public byte     CPID2;
        public byte     CharGrade2;
        public short    CharLevel2;
        public int      CharAtt2;
        public int      CharDef2;

        public C_S_USER_DETAIL_INFO()
        {
        }

        /// <summary>
        /// Each Get advances the read position of the shared ref buffer, so one misplaced or
        /// missing line shifts every later field.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserLevel   = kBuff.GetShort();
            UserNick    = kBuff.GetString();
            UserAbout   = kBuff.GetString();
            GuildName   = kBuff.GetString();
            GuildIcon   = kBuff.GetString();
            Rep_CPID        = kBuff.GetByte();
            Rep_CharGrade   = kBuff.GetByte();
            Rep_CharLevel   = kBuff.GetShort();
            CUID1       = kBuff.GetInt64();
            CPID1       = kBuff.GetByte();
            CharGrade1  = kBuff.GetByte();
            CharLevel1  = kBuff.GetShort();
            CharAtt1    = kBuff.GetInt();
            CharDef1    = kBuff.GetInt();
            CUID2       = kBuff.GetInt64();
            CPID2       = kBuff.GetByte();
            CharGrade2  = kBuff.GetByte();
            CharLevel2  = kBuff.GetShort();
            CharAtt2    = kBuff.GetInt();
            CharDef2    = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort(UserLevel);
            kBuff.AddString(UserNick);
            kBuff.AddString(UserAbout);
            kBuff.AddString(GuildName);
            kBuff.AddString(GuildIcon);
            kBuff.AddByte(Rep_CPID);
            kBuff.AddByte(Rep_CharGrade);
            kBuff.AddShort(Rep_CharLevel);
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
