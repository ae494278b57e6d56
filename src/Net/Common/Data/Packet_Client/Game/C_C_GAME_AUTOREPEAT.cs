/*
 * Asks for repeated play of a stage. The layout is the C_USERINFO block, int SPID, five ulong
 * character identifiers, then byte GameMode and byte PlayCount. ToBuffer and FromBuffer share this
 * order.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Game
{
    public class C_C_GAME_AUTOREPEAT : IPacketData
    {
        public int      SPID;
        /// <summary>
        /// Declared second, but sent after the five identifiers. The wire order comes from the
        /// methods, not from the order in which fields are declared.
        /// </summary>
        public byte     GameMode; // 0 - 일반/4인, 1 - 2인
        /// <summary>
        /// These identifiers are unsigned here and read with GetUInt64, while the other packets in
        /// this set carry character identifiers as signed longs.
        /// </summary>
        public ulong    CUID_1;
        public ulong    CUID_2;
        public ulong    CUID_3;
        public ulong    CUID_4;
        public ulong    CUID_5;
        public byte     PlayCount;
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_GAME_AUTOREPEAT()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            SPID = kBuff.GetInt();

            CUID_1      = kBuff.GetUInt64();
            CUID_2      = kBuff.GetUInt64();
            CUID_3      = kBuff.GetUInt64();
            CUID_4      = kBuff.GetUInt64();
            CUID_5      = kBuff.GetUInt64();
            GameMode    = kBuff.GetByte();
            PlayCount   = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(SPID);

            kBuff.AddUInt64(CUID_1);
            kBuff.AddUInt64(CUID_2);
            kBuff.AddUInt64(CUID_3);
            kBuff.AddUInt64(CUID_4);
            kBuff.AddUInt64(CUID_5);
            kBuff.AddByte(GameMode);
            kBuff.AddByte(PlayCount);
        }
    }
}
