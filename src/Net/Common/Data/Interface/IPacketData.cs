/*
 * Buffer read and write contract; ref lets implementations replace the caller's buffer variable.
 */
using Net.Common.Packet;

namespace Net.Common.Data.Interface
{
    public interface IPacketData
    {
        void FromBuffer(ref CPacket_Recv kBuff);
        void ToBuffer(ref CPacket_Send kBuff);
    }
}
