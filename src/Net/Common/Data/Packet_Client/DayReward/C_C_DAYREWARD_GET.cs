/*
 * Asks for the day reward and carries nothing but the C_USERINFO identity block, so its whole body
 * is the UUID and ConnectKey.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.DayReward
{
    public class C_C_DAYREWARD_GET : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();

        public C_C_DAYREWARD_GET()
        {
        }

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
