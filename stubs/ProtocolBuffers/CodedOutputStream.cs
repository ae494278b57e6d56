// Stand-in for Google.ProtocolBuffers' CodedOutputStream (protobuf-csharp-port 2.4 Lite runtime): the
// binary writer behind ToByteArray and WriteTo(Stream), and the size arithmetic the generated
// SerializedSize uses. The byte-level encoding is Google.Protobuf's.
using System.Collections.Generic;
using System.IO;
using PbOutput = global::Google.Protobuf.CodedOutputStream;
using PbWireType = global::Google.Protobuf.WireFormat.WireType;

namespace Google.ProtocolBuffers
{
	public sealed class CodedOutputStream : ICodedOutputStream
	{
		readonly PbOutput m_output;

		internal CodedOutputStream(byte[] p_buffer)
		{
			m_output = new PbOutput(p_buffer);
		}

		internal CodedOutputStream(Stream p_output)
		{
			m_output = new PbOutput(p_output, true);
		}

		internal void Flush()
		{
			m_output.Flush();
		}

		/// <summary>Throws unless the buffer given to the constructor is exactly full.</summary>
		internal void CheckNoSpaceLeft()
		{
			m_output.CheckNoSpaceLeft();
		}

		#region Sizes
		public static int ComputeInt32Size(int p_fieldNumber, int p_value)
		{
			return PbOutput.ComputeTagSize(p_fieldNumber) + PbOutput.ComputeInt32Size(p_value);
		}

		public static int ComputeInt64Size(int p_fieldNumber, long p_value)
		{
			return PbOutput.ComputeTagSize(p_fieldNumber) + PbOutput.ComputeInt64Size(p_value);
		}

		public static int ComputeBoolSize(int p_fieldNumber, bool p_value)
		{
			return PbOutput.ComputeTagSize(p_fieldNumber) + PbOutput.ComputeBoolSize(p_value);
		}

		public static int ComputeStringSize(int p_fieldNumber, string p_value)
		{
			return PbOutput.ComputeTagSize(p_fieldNumber) + PbOutput.ComputeStringSize(p_value);
		}

		public static int ComputeEnumSize(int p_fieldNumber, int p_value)
		{
			return PbOutput.ComputeTagSize(p_fieldNumber) + PbOutput.ComputeEnumSize(p_value);
		}

		public static int ComputeMessageSize(int p_fieldNumber, IMessageLite p_value)
		{
			int size = p_value.SerializedSize;
			return PbOutput.ComputeTagSize(p_fieldNumber) + PbOutput.ComputeLengthSize(size) + size;
		}

		public static int ComputeInt32SizeNoTag(int p_value)
		{
			return PbOutput.ComputeInt32Size(p_value);
		}

		public static int ComputeInt64SizeNoTag(long p_value)
		{
			return PbOutput.ComputeInt64Size(p_value);
		}
		#endregion

		public void WriteInt32(int p_fieldNumber, string p_fieldName, int p_value)
		{
			m_output.WriteTag(p_fieldNumber, PbWireType.Varint);
			m_output.WriteInt32(p_value);
		}

		public void WriteInt64(int p_fieldNumber, string p_fieldName, long p_value)
		{
			m_output.WriteTag(p_fieldNumber, PbWireType.Varint);
			m_output.WriteInt64(p_value);
		}

		public void WriteBool(int p_fieldNumber, string p_fieldName, bool p_value)
		{
			m_output.WriteTag(p_fieldNumber, PbWireType.Varint);
			m_output.WriteBool(p_value);
		}

		public void WriteString(int p_fieldNumber, string p_fieldName, string p_value)
		{
			m_output.WriteTag(p_fieldNumber, PbWireType.LengthDelimited);
			m_output.WriteString(p_value);
		}

		public void WriteEnum(int p_fieldNumber, string p_fieldName, int p_value, object p_rawValue)
		{
			m_output.WriteTag(p_fieldNumber, PbWireType.Varint);
			m_output.WriteEnum(p_value);
		}

		/// <summary>The nested message is written in place, after its length.</summary>
		public void WriteMessage(int p_fieldNumber, string p_fieldName, IMessageLite p_value)
		{
			m_output.WriteTag(p_fieldNumber, PbWireType.LengthDelimited);
			m_output.WriteLength(p_value.SerializedSize);
			p_value.WriteTo(this);
		}

		public void WriteMessageArray<T>(int p_fieldNumber, string p_fieldName, IEnumerable<T> p_list) where T : IMessageLite
		{
			foreach (T element in p_list)
				WriteMessage(p_fieldNumber, p_fieldName, element);
		}

		public void WriteInt32Array(int p_fieldNumber, string p_fieldName, IEnumerable<int> p_list)
		{
			foreach (int element in p_list)
				WriteInt32(p_fieldNumber, p_fieldName, element);
		}

		public void WriteInt64Array(int p_fieldNumber, string p_fieldName, IEnumerable<long> p_list)
		{
			foreach (long element in p_list)
				WriteInt64(p_fieldNumber, p_fieldName, element);
		}

		public void WriteBoolArray(int p_fieldNumber, string p_fieldName, IEnumerable<bool> p_list)
		{
			foreach (bool element in p_list)
				WriteBool(p_fieldNumber, p_fieldName, element);
		}
	}
}
