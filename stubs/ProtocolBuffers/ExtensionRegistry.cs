// Stand-in for Google.ProtocolBuffers' ExtensionRegistry (protobuf-csharp-port 2.4 Lite runtime). The
// project's messages declare no extensions, so the empty registry is the only one.
namespace Google.ProtocolBuffers
{
	public sealed class ExtensionRegistry
	{
		static readonly ExtensionRegistry s_empty = new ExtensionRegistry();

		ExtensionRegistry()
		{
		}

		public static ExtensionRegistry Empty
		{
			get { return s_empty; }
		}
	}
}
