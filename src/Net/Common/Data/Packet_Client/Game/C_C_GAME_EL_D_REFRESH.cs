/*
 * Asks for a refresh tied to one stage, sending the C_USERINFO block followed by the int SPID.
 * FromBuffer reads the same two parts in order.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Game
{
    public class C_C_GAME_EL_D_REFRESH : IPacketData
    {
        public int SPID;
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_GAME_EL_D_REFRESH()
        {
        }

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            SPID = kBuff.GetInt();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddInt(SPID);
        }
    }
}
