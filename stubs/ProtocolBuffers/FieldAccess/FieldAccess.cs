// Stand-in for the namespace Google.ProtocolBuffers.FieldAccess (protobuf-csharp-port 2.4). Messages.cs
// imports it but uses none of its types; Lite code has no reflection-based field access. A namespace
// exists for a using directive only when it holds a type, so this internal marker holds it open; it is
// used by nothing.
namespace Google.ProtocolBuffers.FieldAccess
{
	internal static class NamespaceMarker
	{
	}
}
