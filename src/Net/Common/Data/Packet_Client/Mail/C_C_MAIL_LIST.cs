/*
 * Mail list request packet whose whole body is one C_USERINFO block. FromBuffer and ToBuffer just
 * pass the shared buffer to that block, so both directions stay symmetric.
 */
using Net.Common.Packet;
using Net.Common.Data.Interface;


namespace Net.Common.Data.Packet_Client.Mail
{
    public class C_C_MAIL_LIST : IPacketData
    {
        public C_USERINFO UserInfo   = new C_USERINFO();

        public C_C_MAIL_LIST ()
        {
        }

        public void FromBuffer (ref CPacket_Recv kBuff )
        {
            UserInfo.FromBuffer(ref kBuff);
        }

        public void ToBuffer (ref CPacket_Send kBuff )
        {
            UserInfo.ToBuffer(ref kBuff);
        }


    };


}; // end of namespace
