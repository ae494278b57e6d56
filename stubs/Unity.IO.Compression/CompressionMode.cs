// Stand-in for Unity.IO.Compression's CompressionMode (the Unity port of System.IO.Compression).
namespace Unity.IO.Compression
{
	public enum CompressionMode
	{
		Decompress,
		Compress
	}
}
