#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  #region Messages
  /// <summary>
  /// The result of an adventure stage. Nothing in the client reads a field of it, but
  /// Response.IsInitialized checks it, so it has one required field, is_win.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdventureResult : pb::GeneratedMessageLite<AdventureResult, AdventureResult.Builder> {
    private static readonly AdventureResult defaultInstance = new AdventureResult().MakeReadOnly();
    private static readonly string[] _adventureResultFieldNames = new string[] { "is_win" };
    /// <summary>
    /// Tag 8 is field 1 with the varint wire type: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _adventureResultFieldTags = new uint[] { 8 };

    #region Constructors
    private AdventureResult() { }
    #endregion

    static AdventureResult() {
      // Touches the Web descriptor so its static setup runs before this type is used.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static AdventureResult DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override AdventureResult DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override AdventureResult ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AdventureResult, Builder> {
      private bool resultIsReadOnly;
      private AdventureResult result;
      
      public Builder() {
        // Starts on the shared read-only default; PrepareBuilder copies it before the first write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(AdventureResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      private AdventureResult PrepareBuilder() {
        // Copy on write: a read-only result is replaced by a fresh message with its fields merged
        // in.
        if (resultIsReadOnly) {
          AdventureResult original = result;
          result = new AdventureResult();
          resultIsReadOnly = false;
          // The flag is cleared first, so the PrepareBuilder that MergeFrom calls returns at once.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override AdventureResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // A builder being edited is cloned by merging into a new one, so the two never share the
          // mutable result.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AdventureResult DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.AdventureResult.DefaultInstance; }
      }
      
      public override AdventureResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After this the result is read only; a later set copies it first, so the message returned
        // does not change.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AdventureResult) {
          return MergeFrom((AdventureResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(AdventureResult other) {
        // Merging the default instance changes nothing.
        if (other == global::JalmeRia.Protocol.AdventureResult.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set field is copied; an unset is_win leaves this builder's value.
        if (other.HasIsWin) {
          IsWin = other.IsWin;
        }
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
          // A text reader gives tag 0 with a field name; the name is looked up by binary search,
          // which needs the names sorted ordinally.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_adventureResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _adventureResultFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end group tag ends this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool stores the value in the field and returns whether a value was read.
              result.hasIsWin = input.ReadBool(ref result.isWin_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasIsWin {
        get { return result.hasIsWin; }
      }
      public bool IsWin {
        get { return result.IsWin; }
        set { SetIsWin(value); }
      }
      public Builder SetIsWin(bool value) {
        PrepareBuilder();
        result.hasIsWin = true;
        result.isWin_ = value;
        return this;
      }
      public Builder ClearIsWin() {
        PrepareBuilder();
        result.hasIsWin = false;
        result.isWin_ = false;
        return this;
      }
    }
    #endregion

    public const int IsWinFieldNumber = 1;
    private bool hasIsWin;
    private bool isWin_;
   
    public bool HasIsWin {
      get { return hasIsWin; }
    }
    public bool IsWin {
      get { return isWin_; }
    }
    
    public override bool IsInitialized {
      get {
        // is_win is required: without it the message is not initialized, so building or parsing
        // one fails.
        if (!hasIsWin) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computed first so the size memo is filled before writing.
      CalcSerializedSize();
      string[] field_names = _adventureResultFieldNames;
      if (hasIsWin) {
        output.WriteBool(1, field_names[0], IsWin);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed.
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
      if (hasIsWin) {
        // A bool with field number 1 takes two bytes: one for the tag, one for the value.
        size += pb::CodedOutputStream.ComputeBoolSize(1, IsWin);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset is_win adds nothing to the hash.
      if (hasIsWin) hash ^= isWin_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      AdventureResult other = obj as AdventureResult;
      if (other == null) return false;
      // Equal only if both have or both lack is_win and, when set, agree on it.
      if (hasIsWin != other.hasIsWin || (hasIsWin && !isWin_.Equals(other.isWin_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("is_win", hasIsWin, isWin_, writer);
    }
    #region MergeFrom various stream type variations
    public static AdventureResult ParseFrom(pb::ByteString data) {
      // BuildParsed fails when is_win is missing.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AdventureResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AdventureResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AdventureResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AdventureResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AdventureResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AdventureResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AdventureResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AdventureResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AdventureResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    private AdventureResult MakeReadOnly() {
      // Nothing is frozen here; being read only is the builder's flag.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AdventureResult prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
