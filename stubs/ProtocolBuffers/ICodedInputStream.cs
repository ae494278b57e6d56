// Stand-in for Google.ProtocolBuffers' ICodedInputStream (protobuf-csharp-port 2.4 Lite runtime): the
// reads that the generated MergeFrom methods make, one field at a time.
using System;
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
	public interface ICodedInputStream
	{
		/// <summary>False at the end of the input. Binary input has no field names, so p_fieldName is null.</summary>
		bool ReadTag(out uint p_fieldTag, out string p_fieldName);

		bool ReadInt32(ref int p_value);

		bool ReadInt64(ref long p_value);

		bool ReadBool(ref bool p_value);

		bool ReadString(ref string p_value);

		/// <summary>False, and p_value left as it was, when the number is not a member of T.</summary>
		bool ReadEnum<T>(ref T p_value, out object p_unknown) where T : struct, Enum;

		void ReadMessage(IBuilderLite p_builder, ExtensionRegistry p_registry);

		/// <summary>Reads one element (one tag) and adds it.</summary>
		void ReadMessageArray<T>(uint p_fieldTag, string p_fieldName, ICollection<T> p_list, T p_messageType, ExtensionRegistry p_registry) where T : IMessageLite;

		/// <summary>Reads one element, or a packed run of them when the tag's wire type is length-delimited.</summary>
		void ReadInt32Array(uint p_fieldTag, string p_fieldName, ICollection<int> p_list);

		void ReadInt64Array(uint p_fieldTag, string p_fieldName, ICollection<long> p_list);

		void ReadBoolArray(uint p_fieldTag, string p_fieldName, ICollection<bool> p_list);

		/// <summary>Skips the value of the field whose tag was just read.</summary>
		bool SkipField();
	}
}
