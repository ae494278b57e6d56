using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Game
{
    /// <summary>
    /// The layout is UserInfo, SPID, GameMode, five CUID slots, then four buff bytes. Every slot is
    /// always written, so the body size never depends on how many are filled.
    /// </summary>
    public class C_C_GAME_START : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public int SPID;
        public byte GameMode;
        public ulong CUID_1;
        public ulong CUID_2;
        public ulong CUID_3;
        public ulong CUID_4;
        public ulong CUID_5;
        public byte Buff_1;
        public byte Buff_2;
        public byte Buff_3;
        public byte Buff_4;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            // UserInfo reads its own fields first and must consume all of them before SPID can be
            // read.
            UserInfo.FromBuffer(ref kBuff);
            SPID = kBuff.GetInt();
            GameMode = kBuff.GetByte();
            CUID_1 = kBuff.GetUInt64();
            CUID_2 = kBuff.GetUInt64();
            CUID_3 = kBuff.GetUInt64();
            CUID_4 = kBuff.GetUInt64();
            CUID_5 = kBuff.GetUInt64();
            Buff_1 = kBuff.GetByte();
            Buff_2 = kBuff.GetByte();
            Buff_3 = kBuff.GetByte();
            Buff_4 = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(SPID);
            kBuff.AddByte(GameMode);
            kBuff.AddUInt64(CUID_1);
            kBuff.AddUInt64(CUID_2);
            kBuff.AddUInt64(CUID_3);
            kBuff.AddUInt64(CUID_4);
            kBuff.AddUInt64(CUID_5);
            kBuff.AddByte(Buff_1);
            kBuff.AddByte(Buff_2);
            kBuff.AddByte(Buff_3);
            kBuff.AddByte(Buff_4);
        }
    }
}
