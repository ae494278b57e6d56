/*
 * Two lottery packet payloads whose content is only the C_USERINFO block. Both methods hand the
 * buffer to UserInfo, so the two types produce identical bytes and are told apart only by which
 * type is used.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.LotteryBox
{



    public class C_C_LOTTERY_GET_INFO : IPacketData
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


    public class C_C_LOTTERY_GET_ONEMORE : IPacketData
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
