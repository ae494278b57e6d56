/*
 * Packet payload made of only the C_USERINFO block. FromBuffer and ToBuffer forward the buffer to
 * UserInfo, so the wire layout is that block's own.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Load
{
    public class C_C_LOAD_USERCHARSET : IPacketData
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
