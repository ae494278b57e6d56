// Stand-in for Google.ProtocolBuffers' IBuilderLite (protobuf-csharp-port 2.4 Lite runtime): a builder
// seen without its message type, as CodedInputStream fills nested messages.
namespace Google.ProtocolBuffers
{
	public interface IBuilderLite
	{
		IBuilderLite MergeFrom(ICodedInputStream p_input, ExtensionRegistry p_registry);

		IMessageLite BuildPartial();
	}
}
