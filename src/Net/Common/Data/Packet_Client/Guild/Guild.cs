/*
 * Guild packet payloads that each start with a C_USERINFO block and then add at most one field: a
 * short GUID, a ulong DestUUID, or nothing. In every type, FromBuffer reads in exactly the order
 * and with the same value types that ToBuffer writes. That keeps a packet written on one side and
 * parsed on the other matched field for field.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Guild
{
    public class C_C_GUILD_APPLYCANCEL : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public short GUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            // Read after UserInfo to match the write order in ToBuffer. Reading it first would
            // take its value from the start of the user block and misalign everything after.
            GUID = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddShort(GUID);
        }
    }

    /// <summary>
    /// Same layout as C_C_GUILD_INFO and C_C_GUILD_LEAVE: only the user block. These three are told
    /// apart by type alone, not by any payload.
    /// </summary>
    public class C_C_GUILD_APPLYLIST : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }
    }

    public class C_C_GUILD_INFO : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }
    }

    public class C_C_GUILD_JOIN : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        /// <summary>
        /// Same type and position as in C_C_GUILD_APPLYCANCEL, so both packets carry identical
        /// bytes for the same GUID.
        /// </summary>
        public short GUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            GUID = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddShort(GUID);
        }
    }

    public class C_C_GUILD_KICK : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        /// <summary>
        /// Read with GetUInt64 and written with AddUInt64. C_C_GUILD_MASTERCHANGE uses the same
        /// pair, so a DestUUID can be copied between the two unchanged.
        /// </summary>
        public ulong DestUUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            DestUUID = kBuff.GetUInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddUInt64(DestUUID);
        }
    }

    public class C_C_GUILD_LEAVE : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
        }
    }

    public class C_C_GUILD_MASTERCHANGE : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public ulong DestUUID;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            DestUUID = kBuff.GetUInt64();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddUInt64(DestUUID);
        }
    }

}
