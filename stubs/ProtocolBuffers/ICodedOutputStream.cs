// Stand-in for Google.ProtocolBuffers' ICodedOutputStream (protobuf-csharp-port 2.4 Lite runtime): the
// writes that the generated WriteTo methods make. The field name is unused by the binary writer.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
	public interface ICodedOutputStream
	{
		void WriteInt32(int p_fieldNumber, string p_fieldName, int p_value);

		void WriteInt64(int p_fieldNumber, string p_fieldName, long p_value);

		void WriteBool(int p_fieldNumber, string p_fieldName, bool p_value);

		void WriteString(int p_fieldNumber, string p_fieldName, string p_value);

		void WriteEnum(int p_fieldNumber, string p_fieldName, int p_value, object p_rawValue);

		void WriteMessage(int p_fieldNumber, string p_fieldName, IMessageLite p_value);

		void WriteMessageArray<T>(int p_fieldNumber, string p_fieldName, IEnumerable<T> p_list) where T : IMessageLite;

		/// <summary>Unpacked: one tag per element, as the generated sizes count them.</summary>
		void WriteInt32Array(int p_fieldNumber, string p_fieldName, IEnumerable<int> p_list);

		void WriteInt64Array(int p_fieldNumber, string p_fieldName, IEnumerable<long> p_list);

		void WriteBoolArray(int p_fieldNumber, string p_fieldName, IEnumerable<bool> p_list);
	}
}
