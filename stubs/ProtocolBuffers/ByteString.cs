// Stand-in for Google.ProtocolBuffers' ByteString (protobuf-csharp-port 2.4 Lite runtime): an immutable
// run of bytes, here only a source for ParseFrom/MergeFrom.
namespace Google.ProtocolBuffers
{
	public sealed class ByteString
	{
		readonly byte[] m_bytes;

		ByteString(byte[] p_bytes)
		{
			m_bytes = p_bytes;
		}

		public static ByteString CopyFrom(byte[] p_bytes)
		{
			ThrowHelper.ThrowIfNull(p_bytes, "p_bytes");
			return new ByteString((byte[])p_bytes.Clone());
		}

		public byte[] ToByteArray()
		{
			return (byte[])m_bytes.Clone();
		}
	}
}
