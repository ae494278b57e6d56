using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.Packet_Client.PVP
{
    /// <summary>
    /// After UserInfo come a byte then a short, three bytes. RewardIndex covers -32768 to 32767.
    /// </summary>
    public class C_C_PVP_REWARDGET : IPacketData
    {
        public C_USERINFO UserInfo = new C_USERINFO();
        public byte RewardType;
        public short RewardIndex;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            UserInfo.FromBuffer(ref kBuff);
            RewardType = kBuff.GetByte();
            RewardIndex = kBuff.GetShort();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            UserInfo.ToBuffer(ref kBuff);
            kBuff.AddByte(RewardType);
            kBuff.AddShort(RewardIndex);
        }
    }
}
