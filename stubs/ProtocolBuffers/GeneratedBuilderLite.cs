// Stand-in for Google.ProtocolBuffers' GeneratedBuilderLite (protobuf-csharp-port 2.4 Lite runtime): the
// base of the generated builders. Build and BuildParsed enforce the required fields; unknown fields are
// skipped.
namespace Google.ProtocolBuffers
{
	public abstract class GeneratedBuilderLite<TMessage, TBuilder> : AbstractBuilderLite<TMessage, TBuilder>
		where TMessage : GeneratedMessageLite<TMessage, TBuilder>
		where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
	{
		protected abstract TMessage MessageBeingBuilt { get; }

		public abstract TBuilder MergeFrom(TMessage p_other);

		/// <summary>Lite messages merge only from their own type, which the generated override handles.</summary>
		public override TBuilder MergeFrom(IMessageLite p_other)
		{
			return ThisBuilder;
		}

		public override bool IsInitialized
		{
			get { return MessageBeingBuilt.IsInitialized; }
		}

		/// <summary>Skips the field whose tag was just read. Lite messages keep no unknown fields.</summary>
		protected virtual bool ParseUnknownField(ICodedInputStream p_input, ExtensionRegistry p_registry, uint p_tag, string p_fieldName)
		{
			return p_input.SkipField();
		}

		/// <summary>Build for parsed input: a missing required field is a malformed message.</summary>
		public TMessage BuildParsed()
		{
			if (!IsInitialized)
				throw new InvalidProtocolBufferException("Message missing required fields: " + typeof(TMessage).Name);
			return BuildPartial();
		}

		public override TMessage Build()
		{
			if (!IsInitialized)
				throw new UninitializedMessageException(typeof(TMessage).Name);
			return BuildPartial();
		}
	}
}
