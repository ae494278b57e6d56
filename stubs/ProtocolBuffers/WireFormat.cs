// Stand-in for Google.ProtocolBuffers' WireFormat (protobuf-csharp-port 2.4 Lite runtime): the tag test
// the generated MergeFrom methods make.
namespace Google.ProtocolBuffers
{
	public static class WireFormat
	{
		/// <summary>Wire type 4 closes a group.</summary>
		public static bool IsEndGroupTag(uint p_tag)
		{
			return (p_tag & 7) == 4;
		}
	}
}
