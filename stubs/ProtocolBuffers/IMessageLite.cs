// Stand-in for Google.ProtocolBuffers' IMessageLite (protobuf-csharp-port 2.4 Lite runtime): what the
// runtime needs from any generated message to write it, print it, or make a builder for its type.
using System.IO;

namespace Google.ProtocolBuffers
{
	public interface IMessageLite
	{
		int SerializedSize { get; }

		void WriteTo(ICodedOutputStream p_output);

		void PrintTo(TextWriter p_writer);

		IBuilderLite CreateBuilderForType();
	}
}
