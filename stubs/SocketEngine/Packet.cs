// Stand-in for the SocketEngine library's Packet: the bytes of one message. On the wire a packet
// is its byte count (4 bytes, low byte first), then its bytes.
using System;

namespace SocketEngine
{
	public class Packet
	{
		public byte[] PacketRaw { get; private set; }

		public Packet(byte[] packet, int offset, int byteSize)
		{
			PacketRaw = new byte[byteSize];
			Array.Copy(packet, offset, PacketRaw, 0, byteSize);
		}
	}
}
