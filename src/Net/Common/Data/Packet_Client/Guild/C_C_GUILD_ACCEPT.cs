using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Guild
{
    /// <summary>
    /// UserInfo leads, then DestUUID as a ulong. Both methods keep that order.
    /// </summary>
    public class C_C_GUILD_ACCEPT : IPacketData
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
