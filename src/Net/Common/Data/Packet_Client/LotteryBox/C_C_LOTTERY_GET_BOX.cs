using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.LotteryBox
{
    /// <summary>
    /// The body after UserInfo is one byte, so Type takes values 0 to 255.
    /// </summary>
    public class C_C_LOTTERY_GET_BOX : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte Type;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            Type = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(Type);
        }
    }
}
