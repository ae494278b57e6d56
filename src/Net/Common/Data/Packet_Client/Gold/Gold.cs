/*
 * Two gold packet payloads that each carry only a C_USERINFO block. FromBuffer and ToBuffer hand
 * the buffer straight to UserInfo, so both types produce the same bytes and differ only by which
 * type the caller picks.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Gold
{
    public class C_C_GOLD_10_CHARGE : IPacketData
    {
        /// <summary>
        /// Created along with the packet, so FromBuffer can fill it in place without a null check.
        /// </summary>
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

    public class C_C_GOLD_CHARGE : IPacketData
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
