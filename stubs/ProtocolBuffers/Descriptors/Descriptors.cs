// Stand-in for the namespace Google.ProtocolBuffers.Descriptors (protobuf-csharp-port 2.4). The
// generated messages import and alias it (`pbd`) but use none of its types; Lite code has no
// descriptors. A namespace exists for a using directive only when it holds a type, so this internal
// marker holds it open; it is used by nothing.
namespace Google.ProtocolBuffers.Descriptors
{
	internal static class NamespaceMarker
	{
	}
}
