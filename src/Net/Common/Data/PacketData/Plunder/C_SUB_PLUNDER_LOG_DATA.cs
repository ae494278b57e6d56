/*
 * Holds one plunder log row: a battle index, work and log type bytes, a 64-bit Dest_UUID, result
 * and rebattle bytes, the battle time as ticks, then user and character details and two guild
 * strings. C_S_PLUNDER_LOG reads and writes a short-counted run of these, and the field order is
 * the same in both methods.
 */
using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_SUB_PLUNDER_LOG_DATA : IPacketData
    {
        public int Battle_IDX;
        public byte WorkType;
        public byte Log_Type;
        public long Dest_UUID;
        public byte Result;
        public byte ReBattle;
        public DateTime BattleTime;
        public byte RepChar;
        public short UserLevel;
        public string UserNick;
        public short CharLevel;
        public byte CharGrade;
        public string GuildName;
        public string GuildIcon;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Battle_IDX = kBuff.GetInt();
            WorkType = kBuff.GetByte();
            Log_Type = kBuff.GetByte();
            Dest_UUID = kBuff.GetInt64();
            Result = kBuff.GetByte();
            ReBattle = kBuff.GetByte();
            // BattleTime is rebuilt from raw ticks, so its Kind is Unspecified after decoding, and
            // out-of-range ticks throw.
            BattleTime = new System.DateTime(kBuff.GetInt64());
            RepChar = kBuff.GetByte();
            UserLevel = kBuff.GetShort();
            UserNick = kBuff.GetString();
            CharLevel = kBuff.GetShort();
            CharGrade = kBuff.GetByte();
            // The row ends with two strings, so its length depends on their contents, and the next
            // row starts wherever GetString leaves the buffer.
            GuildName = kBuff.GetString();
            GuildIcon = kBuff.GetString();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddInt(Battle_IDX);
            kBuff.AddByte(WorkType);
            kBuff.AddByte(Log_Type);
            kBuff.AddInt64(Dest_UUID);
            kBuff.AddByte(Result);
            kBuff.AddByte(ReBattle);
            kBuff.AddInt64(BattleTime.Ticks);
            kBuff.AddByte(RepChar);
            kBuff.AddShort(UserLevel);
            kBuff.AddString(UserNick);
            kBuff.AddShort(CharLevel);
            kBuff.AddByte(CharGrade);
            kBuff.AddString(GuildName);
            kBuff.AddString(GuildIcon);
        }
    }
}
