// Stand-in for Google.ProtocolBuffers.Collections' IPopsicleList (protobuf-csharp-port 2.4 Lite
// runtime): the list type of a builder's repeated field.
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
	public interface IPopsicleList<T> : IList<T>
	{
		void Add(IEnumerable<T> p_items);
	}
}
