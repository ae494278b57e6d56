/*
 * One reward entry made of type, index and state, read and written in that order;
 * C_S_PVP_REWARDLIST holds a counted list of them.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.PVP
{
    public class C_SUB_PVP_REWARDDATA : IPacketData
    {
        public byte RewardType;
        /// <summary>
        /// The index travels as a short, so values are limited to the short range.
        /// </summary>
        public short RewardIndex;
        public byte RewardState;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            RewardType = kBuff.GetByte();
            RewardIndex = kBuff.GetShort();
            RewardState = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(RewardType);
            kBuff.AddShort(RewardIndex);
            kBuff.AddByte(RewardState);
        }
    }
}
