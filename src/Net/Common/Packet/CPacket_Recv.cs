using System;
using System.Buffers.Binary;
using System.IO;

namespace Net.Common.Packet
{
    /// <summary>
    /// A received packet: its number, and the body that the Get methods read in order.
    /// </summary>
    public class CPacket_Recv : CDataBuffer
    {
        private ushort m_PacketNo;

        public CPacket_Recv(ushort nPacketNo, byte[] arBody) : base(arBody)
        {
            m_PacketNo = nPacketNo;
        }

        public ushort PacketNo
        {
            get { return m_PacketNo; }
        }

        /// <summary>
        /// Reads one packet as CPacket_Send.WriteTo wrote it; null when the stream ends first.
        /// </summary>
        public static CPacket_Recv ReadFrom(Stream kStream)
        {
            byte[] arHead = new byte[6];
            if (kStream.ReadAtLeast(arHead, arHead.Length, false) < arHead.Length)
                return null;

            byte[] arBody = new byte[BinaryPrimitives.ReadInt32LittleEndian(arHead.AsSpan(2))];
            if (kStream.ReadAtLeast(arBody, arBody.Length, false) < arBody.Length)
                return null;
            return new CPacket_Recv(BinaryPrimitives.ReadUInt16LittleEndian(arHead), arBody);
        }
    }
}
