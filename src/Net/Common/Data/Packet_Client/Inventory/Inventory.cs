/*
 * Two inventory packet payloads whose content is just the C_USERINFO block. Each method forwards
 * the buffer to UserInfo, so what is read or written is exactly that block's own serialization.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.Inventory
{
    public class C_C_INVEN_ASK_INC : IPacketData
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

    public class C_C_INVEN_INC : IPacketData
    {
        /// <summary>
        /// Same bytes as C_C_INVEN_ASK_INC; only the type differs.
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

}
