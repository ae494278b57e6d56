/*
 * Internal contract: S_Command takes a received byte array and returns a byte array.
 */
namespace Net.Common.Contract
{
    internal interface IILContract
    {
        byte[] S_Command(byte[] bRecvData);
    }
}
