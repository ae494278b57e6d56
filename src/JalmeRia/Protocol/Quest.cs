#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  #region Messages
  /// <summary>
  /// Carried in Response.quest. No field of it is read or set by the client.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Quest : pb::GeneratedMessageLite<Quest, Quest.Builder> {
    private static readonly Quest defaultInstance = new Quest().MakeReadOnly();
    /// <summary>
    /// Both arrays are empty, so a field sent by name never matches and always goes to
    /// ParseUnknownField.
    /// </summary>
    private static readonly string[] _questFieldNames = new string[] { };
    private static readonly uint[] _questFieldTags = new uint[] { };

    #region Constructors
    private Quest() { }
    #endregion

    static Quest() {
      // Touching Web.Descriptor runs Web's static initializer before any Quest is used. The result
      // of the comparison is discarded.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static Quest DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override Quest DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override Quest ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Quest, Builder> {
      private bool resultIsReadOnly;
      private Quest result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(Quest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy on write. While result is shared (the default instance or a message already built),
      /// the first change swaps in a fresh Quest and merges the old one into it.
      /// </summary>
      private Quest PrepareBuilder() {
        if (resultIsReadOnly) {
          Quest original = result;
          result = new Quest();
          // The flag is cleared before the merge back. MergeFrom calls PrepareBuilder again and
          // would otherwise keep copying.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override Quest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied so two builders
      /// never write into the same Quest.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Quest DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.Quest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only makes a later change on this builder copy it instead of altering
      /// the Quest just returned.
      /// </summary>
      public override Quest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Quest) {
          return MergeFrom((Quest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Quest other) {
        // Merging the default instance changes nothing and is skipped. Any other Quest has no
        // fields to copy, so the merge only detaches result.
        if (other == global::JalmeRia.Protocol.Quest.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the field came by name, not by number. The name is mapped to
          // its tag here.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_questFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _questFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot match any field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a nested group. Parsing
              // returns and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        
        return this;
      }
      
    }
    #endregion

    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _questFieldNames;
    }
    
    /// <summary>
    /// -1 means not yet computed. 0 is a valid cached size, and it is the only size this message
    /// has.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Only the type feeds the hash, which matches Equals treating any two Quests as equal.
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      Quest other = obj as Quest;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MergeFrom various stream type variations
    public static Quest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Quest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Quest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Quest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Quest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Quest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Quest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Quest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Quest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Quest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// There is no state to freeze. Read-only status is kept by the builder's flag.
    /// </summary>
    private Quest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Quest prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
