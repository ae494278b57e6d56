/*
 * Carries a user entering the synced view: level, UUID, nickname, guild name and icon, a
 * representative-character byte, and a position X, Y, Z with facing Dir. FromBuffer and ToBuffer
 * handle the ten fields in one fixed order that the peer must share. It shares the UUID key and
 * the X, Y, Z, Dir layout with the move packet in this namespace, but here the position comes
 * last.
 */
using System;
using Net.Common.Packet;
using Net.Common.Data.Interface;

namespace Net.Common.Data.PacketData.SYNC
{
    public class C_S_USER_IN : IPacketData
    {
        public Int16 UserLevel;                                // 레벨
        public Int64 UUID;                                     // User, Key
        public string Nick;                                    // 닉네임
        public string GuildName;                               // 길드이름
        public string GuildIcon;                               // 길드아이콘
        public byte RepChar;                                   // 대표 캐릭터
        public Single X;
        public Single Y;
        public Single Z;
        public Single Dir;

        public C_S_USER_IN()
        {
        }

        

        #region ◈인스턴스 모드 함수(Instance mode function)◈---------------------------------

        /// <summary>
        /// The three strings are read back to back, so each relies on GetString finding where its
        /// own string ends. Their order must match ToBuffer.
        /// </summary>
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserLevel = (Int16)kBuff.GetShort();
            UUID = (Int64)kBuff.GetInt64();
            Nick = (string)kBuff.GetString();
            GuildName = (string)kBuff.GetString();
            GuildIcon = (string)kBuff.GetString();
            RepChar = (byte)kBuff.GetByte();
            // Position and facing are read as floats only after all three variable-length strings.
            X = (Single)kBuff.GetFloat();
            Y = (Single)kBuff.GetFloat();
            Z = (Single)kBuff.GetFloat();
            Dir = (Single)kBuff.GetFloat();

        }

        /// <summary>
        /// Writes the same ten fields in FromBuffer's order. What happens with a null Nick,
        /// GuildName or GuildIcon depends on CPacket_Send.AddString.
        /// </summary>
        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddShort((Int16)UserLevel);
            kBuff.AddInt64((Int64)UUID);
            kBuff.AddString((string)Nick);
            kBuff.AddString((string)GuildName);
            kBuff.AddString((string)GuildIcon);
            kBuff.AddByte((byte)RepChar);
            kBuff.AddFloat((Single)X);
            kBuff.AddFloat((Single)Y);
            kBuff.AddFloat((Single)Z);
            kBuff.AddFloat((Single)Dir);

        }

        

        #endregion
    }
}
