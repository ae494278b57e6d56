#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  #region Messages
  /// <summary>
  /// Carried in Request.hero_state and TowerInfo.hero_state. No field of it is read or set
  /// by the client.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HeroState : pb::GeneratedMessageLite<HeroState, HeroState.Builder> {
    private static readonly HeroState defaultInstance = new HeroState().MakeReadOnly();
    /// <summary>
    /// Both tables are empty, so no field name is ever recognised.
    /// </summary>
    private static readonly string[] _heroStateFieldNames = new string[] { };
    private static readonly uint[] _heroStateFieldTags = new uint[] { };

    #region Constructors
    private HeroState() { }
    #endregion

    static HeroState() {
      // Reading Web.Descriptor runs Web's static initialization before this type is used.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static HeroState DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override HeroState DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override HeroState ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<HeroState, Builder> {
      private bool resultIsReadOnly;
      private HeroState result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(HeroState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the first change swaps the shared result for a fresh instance. The flag is
      /// cleared first so the nested MergeFrom does not copy again.
      /// </summary>
      private HeroState PrepareBuilder() {
        if (resultIsReadOnly) {
          HeroState original = result;
          result = new HeroState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override HeroState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared between clones; a mutable one is copied.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override HeroState DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.HeroState.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only makes a later change copy it instead of altering the returned
      /// instance.
      /// </summary>
      public override HeroState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is HeroState) {
          return MergeFrom((HeroState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(HeroState other) {
        // Merging any other instance still triggers the copy, though it carries no field values.
        if (other == global::JalmeRia.Protocol.HeroState.DefaultInstance) return this;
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
          if(tag == 0 && field_name != null) {
            // Searching an empty array always returns a negative index, so every named field goes
            // to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_heroStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroStateFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag, so it is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // With no field cases, each non-zero tag that is not an end-group lands here.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        
        return this;
      }
      
    }
    #endregion

    /// <summary>
    /// With no required fields, every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// No field is ever written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _heroStateFieldNames;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is always 0. It is cached behind the -1 marker like in messages with fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All instances share one hash, consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Any two HeroState instances compare equal, since there are no fields.
    /// </summary>
    public override bool Equals(object obj) {
      HeroState other = obj as HeroState;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    #region MergeFrom various stream type variations
    public static HeroState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static HeroState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static HeroState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroState ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static HeroState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static HeroState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static HeroState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    private HeroState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(HeroState prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
