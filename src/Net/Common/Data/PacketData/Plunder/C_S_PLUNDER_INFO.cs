/*
 * Defines a plunder info message with an empty body; both methods leave the buffer untouched.
 */
using Net.Common.Data.Interface;
using Net.Common.Packet;

namespace Net.Common.Data.PacketData.Plunder
{
    public class C_S_PLUNDER_INFO : IPacketData
    {
        public void FromBuffer(ref CPacket_Recv kBuff)
        {
        }

        public void ToBuffer(ref CPacket_Send kBuff)
        {
        }
    }
}
