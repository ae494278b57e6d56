/*
 * Defines a plunder give-up message with no payload: both methods read and write nothing.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_GIVEUP : IPacketData
    {
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
        }
    }
}
