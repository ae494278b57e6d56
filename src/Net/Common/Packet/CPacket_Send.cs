using System;
using System.Buffers.Binary;
using System.IO;

namespace Net.Common.Packet
{
    /// <summary>
    /// A packet to send: its number, then the body that the Add methods build.
    /// </summary>
    public class CPacket_Send : CDataBuffer
    {
        private ushort m_PacketNo;

        public CPacket_Send(ushort nPacketNo)
        {
            m_PacketNo = nPacketNo;
        }

        public ushort PacketNo
        {
            get { return m_PacketNo; }
        }

        /// <summary>
        /// On the wire a packet is its number (ushort) and its body length (int), then the body.
        /// </summary>
        public void WriteTo(Stream kStream)
        {
            byte[] arBody = ToArray();
            byte[] arHead = new byte[6];
            BinaryPrimitives.WriteUInt16LittleEndian(arHead, m_PacketNo);
            BinaryPrimitives.WriteInt32LittleEndian(arHead.AsSpan(2), arBody.Length);
            kStream.Write(arHead, 0, arHead.Length);
            kStream.Write(arBody, 0, arBody.Length);
        }
    }
}
