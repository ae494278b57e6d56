/*
 * Defines two protocol buffer message types, Mail and Store, on the Google.ProtocolBuffers lite
 * runtime. Each has its own nested Builder. A message is filled through its Builder, frozen by
 * BuildPartial or Build, and then read, compared, printed or written to a coded stream. Parsing
 * runs the other way: ParseFrom creates a Builder, merges the wire input into it and returns the
 * built message. A Builder copies its result before the first change, so a message that has been
 * handed out is not modified by later calls on the same Builder.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace JalmeRia.Protocol {
  #region Messages
  /// <summary>
  /// Holds four optional scalar fields, numbered 1 to 4. Each field pairs a has-flag with a value,
  /// so a field set to 0 can be told apart from a field that was never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Mail : pb::GeneratedMessageLite<Mail, Mail.Builder> {
    /// <summary>
    /// A shared, empty, read-only instance. New and cleared Builders point at it until their first
    /// change.
    /// </summary>
    private static readonly Mail defaultInstance = new Mail().MakeReadOnly();
	/// <summary>
	/// Kept in ordinal sort order so MergeFrom can search it with Array.BinarySearch.
	/// _mailFieldTags is parallel to it: "mail_idx" at index 2 maps to tag 8, which is field 1 with
	/// the varint wire type (1 &lt;&lt; 3 | 0).
	/// </summary>
	private static readonly string[] _mailFieldNames = new string[] { "delete_time_tick", "item_id", "mail_idx", "string_id" };
    private static readonly uint[] _mailFieldTags = new uint[] { 32, 24, 8, 16 };
    /// <summary>
    /// The call only reads Web.Descriptor and throws the result away. Reading it makes Web's static
    /// initialization run before Mail is first used.
    /// </summary>
    static Mail() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }

    public const int MailIdxFieldNumber = 1;
    private bool hasMailIdx;
    private long mailIdx_;

    public const int StringIdFieldNumber = 2;
    private bool hasStringId;
    private int stringId_;

    public const int ItemIdFieldNumber = 3;
    private bool hasItemId;
    private int itemId_;

    public const int DeleteTimeTickFieldNumber = 4;
    private bool hasDeleteTimeTick;
    private long deleteTimeTick_;

    /// <summary>
    /// -1 means the size has not been computed yet. Any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private Mail() { }

    public static Mail DefaultInstance {
      get { return defaultInstance; }
    }

    public override Mail DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Mail ThisMessage {
      get { return this; }
    }

    public bool HasMailIdx {
      get { return hasMailIdx; }
    }
    public long MailIdx {
      get { return mailIdx_; }
    }

    public bool HasStringId {
      get { return hasStringId; }
    }
    public int StringId {
      get { return stringId_; }
    }

    public bool HasItemId {
      get { return hasItemId; }
    }
    public int ItemId {
      get { return itemId_; }
    }

    public bool HasDeleteTimeTick {
      get { return hasDeleteTimeTick; }
    }
    public long DeleteTimeTick {
      get { return deleteTimeTick_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes the set fields in field-number order, 1 through 4. The indexes into field_names
    /// follow the sorted name array, not the field numbers, so field 1 uses index 2 ("mail_idx").
    /// Fields whose has-flag is false are not written at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _mailFieldNames;
      if (hasMailIdx) {
        output.WriteInt64(1, field_names[2], MailIdx);
      }
      if (hasStringId) {
        output.WriteInt32(2, field_names[3], StringId);
      }
      if (hasItemId) {
        output.WriteInt32(3, field_names[1], ItemId);
      }
      if (hasDeleteTimeTick) {
        output.WriteInt64(4, field_names[0], DeleteTimeTick);
      }
    }

    /// <summary>
    /// Returns the cached size when there is one. Otherwise it computes the size once and stores
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Counts the tag byte plus the varint bytes of each set field. For example, MailIdx = 1 costs
    /// 2 bytes. A negative Int32 such as StringId = -1 is sign-extended to a 10-byte varint, so it
    /// costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasMailIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, MailIdx);
      }
      if (hasStringId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, StringId);
      }
      if (hasItemId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ItemId);
      }
      if (hasDeleteTimeTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, DeleteTimeTick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the values whose has-flag is set. An unset
    /// field adds nothing to the hash, whatever its stored value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMailIdx) hash ^= mailIdx_.GetHashCode();
      if (hasStringId) hash ^= stringId_.GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      if (hasDeleteTimeTick) hash ^= deleteTimeTick_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal when each has-flag matches. Values are compared only for fields that
    /// are set, so a cleared field counts as absent on both sides.
    /// </summary>
    public override bool Equals(object obj) {
      Mail other = obj as Mail;
      if (other == null) return false;
      if (hasMailIdx != other.hasMailIdx || (hasMailIdx && !mailIdx_.Equals(other.mailIdx_))) return false;
      if (hasStringId != other.hasStringId || (hasStringId && !stringId_.Equals(other.stringId_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasDeleteTimeTick != other.hasDeleteTimeTick || (hasDeleteTimeTick && !deleteTimeTick_.Equals(other.deleteTimeTick_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's name, has-flag and value to the base PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mail_idx", hasMailIdx, mailIdx_, writer);
      PrintField("string_id", hasStringId, stringId_, writer);
      PrintField("item_id", hasItemId, itemId_, writer);
      PrintField("delete_time_tick", hasDeleteTimeTick, deleteTimeTick_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed freezes the result and returns it.
    /// </summary>
    public static Mail ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Mail ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Mail ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Mail ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Mail ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Mail ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Mail ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Mail ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Mail ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Mail ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Mail has no repeated fields, so there is nothing to freeze, and this only returns the same
    /// instance.
    /// </summary>
    private Mail MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Mail prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// A copy-on-write builder. result may point to a shared read-only message, and it is copied
    /// into a private, writable one only when a change is about to happen.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Mail, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial). In that state the next change must copy result first.
      /// </summary>
      private bool resultIsReadOnly;
      private Mail result;

      public Builder() {
        result = Mail.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it. The copy is made lazily by PrepareBuilder.
      /// </summary>
      internal Builder(Mail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Replaces a shared result with a new message and copies the old values into it.
      /// resultIsReadOnly is cleared before MergeFrom runs because MergeFrom calls PrepareBuilder
      /// itself. With the flag still set, that inner call would copy again and recurse without end.
      /// </summary>
      private Mail PrepareBuilder() {
        if (resultIsReadOnly) {
          Mail original = result;
          result = new Mail();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override Mail MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared default instance without allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = Mail.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can safely be shared by the clone too. A private result is copied value by
      /// value into a new Builder, so later changes to one Builder do not show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override Mail DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Mail.DefaultInstance; }
      }

      /// <summary>
      /// Freezes result and returns it. Because the flag is set again, the next setter copies
      /// result, so the returned message keeps its values.
      /// </summary>
      public override Mail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Takes the typed path for another Mail and hands any other message type to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Mail) {
          return MergeFrom((Mail) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields that are set in other, overwriting this Builder's values for those
      /// fields. Fields not set in other keep their current values. The default instance has
      /// nothing set, so it is skipped early.
      /// </summary>
      public override Builder MergeFrom(Mail other) {
        if (other == global::JalmeRia.Protocol.Mail.DefaultInstance)
          return this;
        PrepareBuilder();
        if (other.HasMailIdx) {
          MailIdx = other.MailIdx;
        }
        if (other.HasStringId) {
          StringId = other.StringId;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasDeleteTimeTick) {
          DeleteTimeTick = other.DeleteTimeTick;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream ends. Each known tag stores its value and sets its has-flag,
      /// and when a field appears more than once, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 arriving with a field name means the input identified the field by name.
          // The name is looked up in the sorted name table to recover the numeric tag. A name that
          // is not found goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_mailFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _mailFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message's part of the input and returns early. Any other
            // unknown tag is passed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt64 writes straight into the result's field and returns whether a value was
              // read. That return value becomes the has-flag.
              result.hasMailIdx = input.ReadInt64(ref result.mailIdx_);
              break;
            }
            case 16: {
              result.hasStringId = input.ReadInt32(ref result.stringId_);
              break;
            }
            case 24: {
              result.hasItemId = input.ReadInt32(ref result.itemId_);
              break;
            }
            case 32: {
              result.hasDeleteTimeTick = input.ReadInt64(ref result.deleteTimeTick_);
              break;
            }
          }
        }
        return this;
      }


      public bool HasMailIdx {
        get { return result.hasMailIdx; }
      }
      public long MailIdx {
        get { return result.MailIdx; }
        set { SetMailIdx(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so it never writes into a shared or already built
      /// message.
      /// </summary>
      public Builder SetMailIdx(long value) {
        PrepareBuilder();
        result.hasMailIdx = true;
        result.mailIdx_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. Equals, GetHashCode, WriteTo and the size then all
      /// treat the field as absent.
      /// </summary>
      public Builder ClearMailIdx() {
        PrepareBuilder();
        result.hasMailIdx = false;
        result.mailIdx_ = 0L;
        return this;
      }

      public bool HasStringId {
        get { return result.hasStringId; }
      }
      public int StringId {
        get { return result.StringId; }
        set { SetStringId(value); }
      }
      public Builder SetStringId(int value) {
        PrepareBuilder();
        result.hasStringId = true;
        result.stringId_ = value;
        return this;
      }
      public Builder ClearStringId() {
        PrepareBuilder();
        result.hasStringId = false;
        result.stringId_ = 0;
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
        result.itemId_ = 0;
        return this;
      }

      public bool HasDeleteTimeTick {
        get { return result.hasDeleteTimeTick; }
      }
      public long DeleteTimeTick {
        get { return result.DeleteTimeTick; }
        set { SetDeleteTimeTick(value); }
      }
      public Builder SetDeleteTimeTick(long value) {
        PrepareBuilder();
        result.hasDeleteTimeTick = true;
        result.deleteTimeTick_ = value;
        return this;
      }
      public Builder ClearDeleteTimeTick() {
        PrepareBuilder();
        result.hasDeleteTimeTick = false;
        result.deleteTimeTick_ = 0L;
        return this;
      }
    }
  }

  /// <summary>
  /// Holds two optional Int32 fields and one repeated Int32 field, goods_id. The repeated field is
  /// kept in a list that is frozen when the message is built.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Store : pb::GeneratedMessageLite<Store, Store.Builder> {
    private static readonly Store defaultInstance = new Store().MakeReadOnly();
    /// <summary>
    /// Sorted for the BinarySearch in MergeFrom. "goods_id" at index 1 maps to tag 24, which is
    /// field 3 sent as single varints.
    /// </summary>
    private static readonly string[] _storeFieldNames = new string[] { "category", "goods_id", "reset_count" };
    private static readonly uint[] _storeFieldTags = new uint[] { 8, 24, 16 };

    static Store() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }

    public const int CategoryFieldNumber = 1;
    private bool hasCategory;
    private int category_;

    public const int ResetCountFieldNumber = 2;
    private bool hasResetCount;
    private int resetCount_;

    public const int GoodsIdFieldNumber = 3;
    /// <summary>
    /// Starts mutable inside a Builder. MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> goodsId_ = new pbc::PopsicleList<int>();

    private int memoizedSerializedSize = -1;

    private Store() { }

    public static Store DefaultInstance {
      get { return defaultInstance; }
    }

    public override Store DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Store ThisMessage {
      get { return this; }
    }

    public bool HasCategory {
      get { return hasCategory; }
    }
    public int Category {
      get { return category_; }
    }

    public bool HasResetCount {
      get { return hasResetCount; }
    }
    public int ResetCount {
      get { return resetCount_; }
    }

    /// <summary>
    /// Returns a read-only view of the list, so callers of a built message cannot change its items.
    /// </summary>
    public scg::IList<int> GoodsIdList {
      get { return pbc::Lists.AsReadOnly(goodsId_); }
    }
    public int GoodsIdCount {
      get { return goodsId_.Count; }
    }
    public int GetGoodsId(int index) {
      return goodsId_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Scalars are written first, then the goods ids, each with its own tag. Nothing is written for
    /// goods_id when the list is empty. field_names[1] is "goods_id" in the sorted table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _storeFieldNames;
      if (hasCategory) {
        output.WriteInt32(1, field_names[0], Category);
      }
      if (hasResetCount) {
        output.WriteInt32(2, field_names[2], ResetCount);
      }
      if (goodsId_.Count > 0) {
        output.WriteInt32Array(3, field_names[1], goodsId_);
      }
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// The repeated field costs its varint bytes plus one tag byte per item, because tag 24 fits in
    /// one byte. For example, goods ids [1, 300] give 1 + 2 data bytes plus 2 tag bytes, which is 5
    /// bytes. An empty list adds 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasCategory) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Category);
      }
      if (hasResetCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ResetCount);
      }
      {
        int dataSize = 0;
        foreach (int element in GoodsIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * goodsId_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each goods id is XORed in, so the list hash ignores order. Two equal ids cancel each other
    /// out: [5, 5] hashes the same as an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCategory) hash ^= category_.GetHashCode();
      if (hasResetCount) hash ^= resetCount_.GetHashCode();
      foreach(int i in goodsId_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// The scalars are compared the same way as in Mail. The goods ids must match in count and in
    /// order, item by item.
    /// </summary>
    public override bool Equals(object obj) {
      Store other = obj as Store;
      if (other == null) return false;
      if (hasCategory != other.hasCategory || (hasCategory && !category_.Equals(other.category_))) return false;
      if (hasResetCount != other.hasResetCount || (hasResetCount && !resetCount_.Equals(other.resetCount_))) return false;
      if(goodsId_.Count != other.goodsId_.Count) return false;
      for(int ix=0; ix < goodsId_.Count; ix++)
        if(!goodsId_[ix].Equals(other.goodsId_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("category", hasCategory, category_, writer);
      PrintField("reset_count", hasResetCount, resetCount_, writer);
      PrintField("goods_id", goodsId_, writer);
    }

    public static Store ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Store ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Store ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Store ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Store ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Store ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Store ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Store ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Store ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Store ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing goodsId_ is what stops a built Store's list from being changed through a Builder
    /// that still holds it.
    /// </summary>
    private Store MakeReadOnly() {
      goodsId_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Store prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Works like Mail.Builder, with copy-on-write through PrepareBuilder. The repeated list is
    /// copied along with the scalars whenever the result is copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Store, Builder> {
      private bool resultIsReadOnly;
      private Store result;

      public Builder() {
        result = Store.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Store cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// The new Store gets its own empty list. MergeFrom then appends the original's goods ids to
      /// it, so the two instances never share a list.
      /// </summary>
      private Store PrepareBuilder() {
        if (resultIsReadOnly) {
          Store original = result;
          result = new Store();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override Store MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = Store.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A private result is copied into a new Builder, including its goods ids, so the two
      /// Builders do not share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override Store DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Store.DefaultInstance; }
      }

      /// <summary>
      /// Freezes the goods id list along with the message. The next change copies result again
      /// instead of writing into the frozen list.
      /// </summary>
      public override Store BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Store) {
          return MergeFrom((Store) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Scalars are overwritten only when set in other, but goods ids are appended rather than
      /// replaced. For example, a Builder holding [1] that merges [2, 3] ends up with [1, 2, 3].
      /// </summary>
      public override Builder MergeFrom(Store other) {
        if (other == global::JalmeRia.Protocol.Store.DefaultInstance)
          return this;
        PrepareBuilder();
        if (other.HasCategory) {
          Category = other.Category;
        }
        if (other.HasResetCount) {
          ResetCount = other.ResetCount;
        }
        if (other.goodsId_.Count != 0) {
          result.goodsId_.Add(other.goodsId_);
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasCategory = input.ReadInt32(ref result.category_);
              break;
            }
            case 16: {
              result.hasResetCount = input.ReadInt32(ref result.resetCount_);
              break;
            }
            // Tag 24 is one varint per item, and tag 26 is the length-delimited packed form of
            // field 3 (3 << 3 | 2). Both are read into the same list, appending to what is already
            // there.
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.goodsId_);
              break;
            }
          }
        }
        return this;
      }


      public bool HasCategory {
        get { return result.hasCategory; }
      }
      public int Category {
        get { return result.Category; }
        set { SetCategory(value); }
      }
      public Builder SetCategory(int value) {
        PrepareBuilder();
        result.hasCategory = true;
        result.category_ = value;
        return this;
      }
      public Builder ClearCategory() {
        PrepareBuilder();
        result.hasCategory = false;
        result.category_ = 0;
        return this;
      }

      public bool HasResetCount {
        get { return result.hasResetCount; }
      }
      public int ResetCount {
        get { return result.ResetCount; }
        set { SetResetCount(value); }
      }
      public Builder SetResetCount(int value) {
        PrepareBuilder();
        result.hasResetCount = true;
        result.resetCount_ = value;
        return this;
      }
      public Builder ClearResetCount() {
        PrepareBuilder();
        result.hasResetCount = false;
        result.resetCount_ = 0;
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder before returning the list, so the caller gets the Builder's own
      /// writable list. Changes made to it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> GoodsIdList {
        get { return PrepareBuilder().goodsId_; }
      }
      /// <summary>
      /// Reads result without copying it, because only reading is done here.
      /// </summary>
      public int GoodsIdCount {
        get { return result.GoodsIdCount; }
      }
      public int GetGoodsId(int index) {
        return result.GetGoodsId(index);
      }
      /// <summary>
      /// Changes one existing item in place. The index must already exist in the list.
      /// </summary>
      public Builder SetGoodsId(int index, int value) {
        PrepareBuilder();
        result.goodsId_[index] = value;
        return this;
      }
      public Builder AddGoodsId(int value) {
        PrepareBuilder();
        result.goodsId_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence after any goods ids already present. It does not
      /// replace the list.
      /// </summary>
      public Builder AddRangeGoodsId(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.goodsId_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list only. Category and ResetCount keep their values.
      /// </summary>
      public Builder ClearGoodsId() {
        PrepareBuilder();
        result.goodsId_.Clear();
        return this;
      }
    }
  }

  #endregion

}
