using System;
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Guild
{
    /// <summary>
    /// A guild member (or a player asking to join), known by the character the member shows: the
    /// player's id and nickname, and when the player joined (ticks).
    /// </summary>
    public class CGuildMember : IPacketData
    {
        public ulong UUID;
        public string Nick;
        public byte CPID;
        public DateTime JoinTime;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UUID = kBuff.GetUInt64();
            Nick = kBuff.GetString();
            CPID = kBuff.GetByte();
            JoinTime = new DateTime(kBuff.GetInt64());
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddUInt64(UUID);
            kBuff.AddString(Nick);
            kBuff.AddByte(CPID);
            kBuff.AddInt64(JoinTime.Ticks);
        }
    }
}
