// Stand-in for Google.ProtocolBuffers' UninitializedMessageException (protobuf-csharp-port 2.4 Lite
// runtime): Build called while a required field is unset.
using System;

namespace Google.ProtocolBuffers
{
	public sealed class UninitializedMessageException : Exception
	{
		public UninitializedMessageException(string p_messageType) : base("Message missing required fields: " + p_messageType)
		{
		}
	}
}
