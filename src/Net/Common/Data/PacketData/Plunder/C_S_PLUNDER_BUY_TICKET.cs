/*
 * Serialises a result byte and a DayCount byte, in that order; because DayCount is a byte, it
 * holds 0 to 255.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_BUY_TICKET : IPacketData
    {
        public byte Result;
        public byte DayCount;

        public void FromBuffer(ref CPacket_Recv kBuff)
        {
            Result = kBuff.GetByte();
            DayCount = kBuff.GetByte();
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
            kBuff.AddByte(Result);
            kBuff.AddByte(DayCount);
        }
    }
}
