// Stand-in for Google.ProtocolBuffers' ThrowHelper (protobuf-csharp-port 2.4 Lite runtime): the null
// check the generated setters make.
using System;

namespace Google.ProtocolBuffers
{
	public static class ThrowHelper
	{
		public static void ThrowIfNull(object p_value, string p_name)
		{
			if (p_value == null)
				throw new ArgumentNullException(p_name);
		}
	}
}
