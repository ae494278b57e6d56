// Stand-in for Google.ProtocolBuffers.Collections' Lists (protobuf-csharp-port 2.4 Lite runtime): the
// read-only view a message gives of its repeated scalar fields.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
	public static class Lists
	{
		public static IList<T> AsReadOnly<T>(IList<T> p_list)
		{
			return new ReadOnlyCollection<T>(p_list);
		}
	}
}
