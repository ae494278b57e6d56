/*
 * Declares a contract for reading an object from, and writing it to, a CDataBuffer.
 */
using Net.Common.Packet;

namespace Net.Common.Proto
{

    public interface IProto_Base
    {
        void FromBuffer(ref CDataBuffer kBuff);
        void ToBuffer(ref CDataBuffer kBuff);

    }
}
