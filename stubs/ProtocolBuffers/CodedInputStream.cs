// Stand-in for Google.ProtocolBuffers' CodedInputStream (protobuf-csharp-port 2.4 Lite runtime): the
// binary reader behind ParseFrom, handing the byte-level decoding on to Google.Protobuf's reader. A
// nested message or packed run is read as bytes and decoded from a new reader, because Google.Protobuf
// keeps its length limits to itself.
using System;
using System.Collections.Generic;
using PbInput = global::Google.Protobuf.CodedInputStream;
using PbWireFormat = global::Google.Protobuf.WireFormat;

namespace Google.ProtocolBuffers
{
	internal sealed class CodedInputStream : ICodedInputStream
	{
		readonly PbInput m_input;

		internal CodedInputStream(PbInput p_input)
		{
			m_input = p_input;
		}

		public bool ReadTag(out uint p_fieldTag, out string p_fieldName)
		{
			p_fieldName = null;
			p_fieldTag = m_input.ReadTag();
			return p_fieldTag != 0;
		}

		public bool ReadInt32(ref int p_value)
		{
			p_value = m_input.ReadInt32();
			return true;
		}

		public bool ReadInt64(ref long p_value)
		{
			p_value = m_input.ReadInt64();
			return true;
		}

		public bool ReadBool(ref bool p_value)
		{
			p_value = m_input.ReadBool();
			return true;
		}

		public bool ReadString(ref string p_value)
		{
			p_value = m_input.ReadString();
			return true;
		}

		public bool ReadEnum<T>(ref T p_value, out object p_unknown) where T : struct, Enum
		{
			int number = m_input.ReadEnum();
			T value = (T)Enum.ToObject(typeof(T), number);
			if (!Enum.IsDefined(typeof(T), value))
			{
				p_unknown = number;
				return false;
			}
			p_value = value;
			p_unknown = null;
			return true;
		}

		public void ReadMessage(IBuilderLite p_builder, ExtensionRegistry p_registry)
		{
			// Unlike the port, which stops at 64 levels, nesting depth has no limit here.
			p_builder.MergeFrom(Nested(), p_registry);
		}

		/// <summary>
		/// Unlike the port, which goes on while the same tag follows, this reads one element.
		/// </summary>
		public void ReadMessageArray<T>(uint p_fieldTag, string p_fieldName, ICollection<T> p_list, T p_messageType, ExtensionRegistry p_registry) where T : IMessageLite
		{
			IBuilderLite builder = p_messageType.CreateBuilderForType();
			ReadMessage(builder, p_registry);
			p_list.Add((T)builder.BuildPartial());
		}

		public void ReadInt32Array(uint p_fieldTag, string p_fieldName, ICollection<int> p_list)
		{
			if (!IsPacked(p_fieldTag))
			{
				p_list.Add(m_input.ReadInt32());
				return;
			}
			PbInput packed = Packed();
			while (!packed.IsAtEnd)
				p_list.Add(packed.ReadInt32());
		}

		public void ReadInt64Array(uint p_fieldTag, string p_fieldName, ICollection<long> p_list)
		{
			if (!IsPacked(p_fieldTag))
			{
				p_list.Add(m_input.ReadInt64());
				return;
			}
			PbInput packed = Packed();
			while (!packed.IsAtEnd)
				p_list.Add(packed.ReadInt64());
		}

		public void ReadBoolArray(uint p_fieldTag, string p_fieldName, ICollection<bool> p_list)
		{
			if (!IsPacked(p_fieldTag))
			{
				p_list.Add(m_input.ReadBool());
				return;
			}
			PbInput packed = Packed();
			while (!packed.IsAtEnd)
				p_list.Add(packed.ReadBool());
		}

		public bool SkipField()
		{
			m_input.SkipLastField();
			return true;
		}

		static bool IsPacked(uint p_fieldTag)
		{
			return PbWireFormat.GetTagWireType(p_fieldTag) == PbWireFormat.WireType.LengthDelimited;
		}

		/// <summary>A reader over the next length-delimited value.</summary>
		PbInput Packed()
		{
			return new PbInput(m_input.ReadBytes().ToByteArray());
		}

		CodedInputStream Nested()
		{
			return new CodedInputStream(Packed());
		}
	}
}
