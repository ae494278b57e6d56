// Stand-in for Google.ProtocolBuffers' AbstractBuilderLite (protobuf-csharp-port 2.4 Lite runtime): the
// members every builder declares, and the ways in from bytes.
using System.IO;
using PbInput = global::Google.Protobuf.CodedInputStream;
using PbInvalidProtocolBufferException = global::Google.Protobuf.InvalidProtocolBufferException;

namespace Google.ProtocolBuffers
{
	public abstract class AbstractBuilderLite<TMessage, TBuilder> : IBuilderLite
		where TMessage : AbstractMessageLite<TMessage, TBuilder>
		where TBuilder : AbstractBuilderLite<TMessage, TBuilder>
	{
		protected abstract TBuilder ThisBuilder { get; }

		public abstract bool IsInitialized { get; }

		public abstract TBuilder Clear();

		public abstract TBuilder Clone();

		public abstract TMessage Build();

		public abstract TMessage BuildPartial();

		public abstract TBuilder MergeFrom(IMessageLite p_other);

		public abstract TBuilder MergeFrom(ICodedInputStream p_input, ExtensionRegistry p_registry);

		public abstract TMessage DefaultInstanceForType { get; }

		public virtual TBuilder MergeFrom(ICodedInputStream p_input)
		{
			return MergeFrom(p_input, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(ByteString p_data)
		{
			return MergeFrom(p_data, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(ByteString p_data, ExtensionRegistry p_registry)
		{
			return MergeFrom(p_data.ToByteArray(), p_registry);
		}

		public TBuilder MergeFrom(byte[] p_data)
		{
			return MergeFrom(p_data, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(byte[] p_data, ExtensionRegistry p_registry)
		{
			ThrowHelper.ThrowIfNull(p_data, "p_data");
			return MergeAll(new CodedInputStream(new PbInput(p_data)), p_registry);
		}

		/// <summary>Reads the stream to its end.</summary>
		public TBuilder MergeFrom(Stream p_input)
		{
			return MergeFrom(p_input, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(Stream p_input, ExtensionRegistry p_registry)
		{
			ThrowHelper.ThrowIfNull(p_input, "p_input");
			return MergeAll(new CodedInputStream(new PbInput(p_input, true)), p_registry);
		}

		/// <summary>Reads a varint length, then exactly that many bytes, and leaves the stream after them.</summary>
		public TBuilder MergeDelimitedFrom(Stream p_input)
		{
			return MergeDelimitedFrom(p_input, ExtensionRegistry.Empty);
		}

		public TBuilder MergeDelimitedFrom(Stream p_input, ExtensionRegistry p_registry)
		{
			ThrowHelper.ThrowIfNull(p_input, "p_input");
			int length = 0;
			for (int shift = 0; ; shift += 7)
			{
				int b = p_input.ReadByte();
				if (b < 0)
					throw new InvalidProtocolBufferException("The stream ended inside a length prefix.");
				// Unlike the port, which reads up to ten bytes and drops the high bits, a sixth
				// byte is rejected.
				if (shift >= 32)
					throw new InvalidProtocolBufferException("The length prefix is malformed.");
				length |= (b & 0x7F) << shift;
				if ((b & 0x80) == 0)
					break;
			}
			if (length < 0)
				throw new InvalidProtocolBufferException("The length prefix is negative.");
			byte[] data = new byte[length];
			try
			{
				p_input.ReadExactly(data, 0, length);
			}
			catch (EndOfStreamException e)
			{
				throw new InvalidProtocolBufferException("The stream ended inside a message.", e);
			}
			return MergeFrom(data, p_registry);
		}

		/// <summary>The byte layer's parse errors come out as this runtime's InvalidProtocolBufferException.</summary>
		TBuilder MergeAll(CodedInputStream p_input, ExtensionRegistry p_registry)
		{
			try
			{
				return MergeFrom(p_input, p_registry);
			}
			catch (PbInvalidProtocolBufferException e)
			{
				throw new InvalidProtocolBufferException(e.Message, e);
			}
		}

		IBuilderLite IBuilderLite.MergeFrom(ICodedInputStream p_input, ExtensionRegistry p_registry)
		{
			return MergeFrom(p_input, p_registry);
		}

		IMessageLite IBuilderLite.BuildPartial()
		{
			return BuildPartial();
		}
	}
}
