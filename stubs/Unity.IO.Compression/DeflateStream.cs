// Stand-in for Unity.IO.Compression's DeflateStream (the Unity port of System.IO.Compression):
// raw deflate, handed on to .NET's own DeflateStream.
using System.IO;

namespace Unity.IO.Compression
{
	public class DeflateStream : System.IO.Compression.DeflateStream
	{
		public DeflateStream(Stream stream, CompressionMode mode)
			: base(stream, mode == CompressionMode.Compress ? System.IO.Compression.CompressionMode.Compress : System.IO.Compression.CompressionMode.Decompress)
		{
		}
	}
}
