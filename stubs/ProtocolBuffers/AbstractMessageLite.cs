// Stand-in for Google.ProtocolBuffers' AbstractMessageLite (protobuf-csharp-port 2.4 Lite runtime): the
// members every message declares, and the ways out to bytes.
using System.IO;

namespace Google.ProtocolBuffers
{
	public abstract class AbstractMessageLite<TMessage, TBuilder> : IMessageLite
		where TMessage : AbstractMessageLite<TMessage, TBuilder>
		where TBuilder : AbstractBuilderLite<TMessage, TBuilder>
	{
		public abstract TBuilder CreateBuilderForType();

		public abstract TBuilder ToBuilder();

		public abstract TMessage DefaultInstanceForType { get; }

		public abstract bool IsInitialized { get; }

		public abstract void WriteTo(ICodedOutputStream p_output);

		public abstract int SerializedSize { get; }

		public abstract void PrintTo(TextWriter p_writer);

		public byte[] ToByteArray()
		{
			byte[] data = new byte[SerializedSize];
			CodedOutputStream output = new CodedOutputStream(data);
			WriteTo(output);
			output.CheckNoSpaceLeft();
			return data;
		}

		public void WriteTo(Stream p_output)
		{
			CodedOutputStream output = new CodedOutputStream(p_output);
			WriteTo(output);
			output.Flush();
		}

		IBuilderLite IMessageLite.CreateBuilderForType()
		{
			return CreateBuilderForType();
		}
	}
}
