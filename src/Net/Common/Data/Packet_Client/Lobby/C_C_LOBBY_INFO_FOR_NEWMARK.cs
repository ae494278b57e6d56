/*
 * Carries only the C_USERINFO block. Reading and writing both delegate to UserInfo, so this packet
 * adds no bytes beyond that block.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Lobby
{
    public class C_C_LOBBY_INFO_FOR_NEWMARK : IPacketData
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
}
