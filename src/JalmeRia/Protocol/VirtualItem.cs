#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  #region Messages
  /// <summary>
  /// An item id and amount handed out by a reward.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VirtualItem : pb::GeneratedMessageLite<VirtualItem, VirtualItem.Builder> {
    private static readonly VirtualItem defaultInstance = new VirtualItem().MakeReadOnly();
    private static readonly string[] _virtualItemFieldNames = new string[] { "amount", "item_id" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): item_id 1
    /// gives 8 and amount 2 gives 16. Tags sit in the same order as the names array. That array is
    /// sorted by name for the binary search, so amount comes first.
    /// </summary>
    private static readonly uint[] _virtualItemFieldTags = new uint[] { 16, 8 };

    #region Constructors
    private VirtualItem() { }
    #endregion

    static VirtualItem() {
      // Reading Web.Descriptor makes Web's static constructor run before any VirtualItem is used.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static VirtualItem DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override VirtualItem DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override VirtualItem ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<VirtualItem, Builder> {
      private bool resultIsReadOnly;
      private VirtualItem result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(VirtualItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. A builder starts out sharing a read-only message, either the default or the
      /// one it was cloned from. Its first change copies that message into a fresh one, so the
      /// shared message is never altered.
      /// </summary>
      private VirtualItem PrepareBuilder() {
        if (resultIsReadOnly) {
          VirtualItem original = result;
          result = new VirtualItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override VirtualItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder that has not been changed yet can share its message with the clone. A changed
      /// one gets copied, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override VirtualItem DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.VirtualItem.DefaultInstance; }
      }
      
      public override VirtualItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The result is marked read-only again, so a later change on this builder copies it first
        // and the returned message stays as it is.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is VirtualItem) {
          return MergeFrom((VirtualItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(VirtualItem other) {
        // Merging the default instance changes nothing, so this returns at once.
        if (other == global::JalmeRia.Protocol.VirtualItem.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that are set in other overwrite this builder's fields. Fields other lacks
        // keep their current values.
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasAmount) {
          Amount = other.Amount;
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
          // A tag of 0 with a name comes from a stream that reads fields by name. The name is
          // looked up in the sorted names array and turned into that field's tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_virtualItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _virtualItemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // 0 is never a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // A field this message does not know goes to ParseUnknownField instead of failing
              // the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasItemId = input.ReadInt32(ref result.itemId_);
              break;
            }
            case 16: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasItemId {
        get { return result.hasItemId; }
      }
      public int ItemId {
        get { return result.ItemId; }
        set { SetItemId(value); }
      }
      public Builder SetItemId(int value) {
        PrepareBuilder();
        result.hasItemId = true;
        result.itemId_ = value;
        return this;
      }
      public Builder ClearItemId() {
        PrepareBuilder();
        result.hasItemId = false;
        // Clearing also resets the value, so ItemId reads 0 once HasItemId is false.
        result.itemId_ = 0;
        return this;
      }
      
      public bool HasAmount {
        get { return result.hasAmount; }
      }
      public int Amount {
        get { return result.Amount; }
        set { SetAmount(value); }
      }
      public Builder SetAmount(int value) {
        PrepareBuilder();
        result.hasAmount = true;
        result.amount_ = value;
        return this;
      }
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 0;
        return this;
      }
    }
    #endregion

    public const int ItemIdFieldNumber = 1;
    private bool hasItemId;
    private int itemId_;
   
    public const int AmountFieldNumber = 2;
    private bool hasAmount;
    private int amount_;
   
    public bool HasItemId {
      get { return hasItemId; }
    }
    public int ItemId {
      get { return itemId_; }
    }
    
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing. The value it returns is not used here.
      CalcSerializedSize();
      string[] field_names = _virtualItemFieldNames;
      if (hasItemId) {
        // field_names[1] is "item_id" and field_names[0] is "amount", because the array is sorted
        // by name, not by field number.
        output.WriteInt32(1, field_names[1], ItemId);
      }
      if (hasAmount) {
        output.WriteInt32(2, field_names[0], Amount);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Once computed, it is never computed again.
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
      if (hasItemId) {
        // Each field costs one tag byte plus its varint. For example, item_id 5 takes 1 + 1 = 2
        // bytes and amount 300 takes 1 + 2 = 3, so 5 bytes in all. A negative int32 takes 10
        // varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ItemId);
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Amount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // XOR of the two values means swapped values hash alike. For example, item 3 with amount 5
      // gives the same hash as item 5 with amount 3.
      int hash = GetType().GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      VirtualItem other = obj as VirtualItem;
      if (other == null) return false;
      // A field set to 0 does not equal a field that is not set.
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item_id", hasItemId, itemId_, writer);
      PrintField("amount", hasAmount, amount_, writer);
    }
    #region MergeFrom various stream type variations
    public static VirtualItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static VirtualItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static VirtualItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static VirtualItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static VirtualItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static VirtualItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static VirtualItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static VirtualItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static VirtualItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static VirtualItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// A lite message has nothing to freeze. Its read-only state lives in the builder's flag.
    /// </summary>
    private VirtualItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(VirtualItem prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
