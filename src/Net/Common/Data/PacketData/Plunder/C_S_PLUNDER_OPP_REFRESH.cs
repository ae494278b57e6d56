/*
 * Serialises a result byte, a 64-bit Opp_UUID and Refresh_Count; Refresh_Count is a byte here, so
 * it spans 0 to 255, unlike the int refresh counts in the attack-time packets.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_OPP_REFRESH : IPacketData
    {
        public byte Result;
        public long Opp_UUID;
        public byte Refresh_Count;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            Opp_UUID = kBuff.GetInt64();
            Refresh_Count = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddInt64(Opp_UUID);
            kBuff.AddByte(Refresh_Count);
        }
    }
}
