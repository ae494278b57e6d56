// Stand-in for Google.ProtocolBuffers' InvalidProtocolBufferException (protobuf-csharp-port 2.4 Lite
// runtime): malformed input, or a parsed message missing a required field.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
	public sealed class InvalidProtocolBufferException : IOException
	{
		public InvalidProtocolBufferException(string p_message) : base(p_message)
		{
		}

		public InvalidProtocolBufferException(string p_message, Exception p_inner) : base(p_message, p_inner)
		{
		}

		public static InvalidProtocolBufferException InvalidTag()
		{
			return new InvalidProtocolBufferException("The message contains an invalid tag (zero).");
		}
	}
}
