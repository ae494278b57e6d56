/*
 * Defines two lite protocol buffer messages, CashBuyCount and ConditionalPackage, each holding
 * three optional scalar fields with one has-flag per field, plus a nested Builder that creates,
 * edits and parses them. Outside code can only read a message's fields; the nested Builder is what
 * writes them. Data enters through the static ParseFrom/ParseDelimitedFrom methods or through
 * builder setters. In both cases a Builder fills a private instance that BuildPartial hands out. A
 * Builder shares the default instance or a prototype until its first change, when PrepareBuilder
 * copies the fields into a fresh instance. Output goes through WriteTo and the per-instance
 * memoized SerializedSize.
 */
using global::System;
using global::System.Text;
using global::System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = global::Google.ProtocolBuffers;
namespace JalmeRia.Protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CashBuyCount : GeneratedMessageLite<CashBuyCount, CashBuyCount.Builder> {
    /// <summary>
    /// Shared empty message: every has-flag is false, and fresh or cleared builders point at it
    /// until their first write.
    /// </summary>
    private static readonly CashBuyCount defaultInstance = new CashBuyCount().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order (buy_count, cash_index, reward_string), which
    /// Array.BinarySearch in the parsing MergeFrom needs; WriteTo indexes into it by that sorted
    /// position.
    /// </summary>
    private static readonly string[] _cashBuyCountFieldNames = new string[] { "buy_count", "cash_index", "reward_string" };
    /// <summary>
    /// Aligned with the sorted names, not with field numbers: tag = (field number &lt;&lt; 3) |
    /// wire type, so cash_index is 1&lt;&lt;3|0 = 8, buy_count 2&lt;&lt;3|0 = 16, reward_string
    /// 3&lt;&lt;3|2 = 26 (length-delimited).
    /// </summary>
    private static readonly uint[] _cashBuyCountFieldTags = new uint[] { 16, 8, 26 };
    public const int CashIndexFieldNumber = 1;
    /// <summary>
    /// Each has-flag records whether its field was set or parsed, independent of the value. A field
    /// explicitly set to 0 still counts as present for WriteTo, Equals and GetHashCode.
    /// </summary>
    private bool hasCashIndex;
    private long cashIndex_;
    public const int BuyCountFieldNumber = 2;
    private bool hasBuyCount;
    private int buyCount_;
    public const int RewardStringFieldNumber = 3;
    private bool hasRewardString;
    /// <summary>
    /// Starts as the empty string, so RewardString never returns null even when the field is
    /// absent.
    /// </summary>
    private string rewardString_ = "";

    private CashBuyCount() {
    }

    static CashBuyCount() {
      // Reads Web.Descriptor, which forces that class's static initialization before this type is
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static CashBuyCount DefaultInstance {
      get { return defaultInstance; }
    }

    public override CashBuyCount DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CashBuyCount ThisMessage {
      get { return this; }
    }
    
    public bool HasCashIndex {
      get { return hasCashIndex; }
    }
    public long CashIndex {
      get { return cashIndex_; }
    }
    
    public bool HasBuyCount {
      get { return hasBuyCount; }
    }
    public int BuyCount {
      get { return buyCount_; }
    }
    
    public bool HasRewardString {
      get { return hasRewardString; }
    }
    public string RewardString {
      get { return rewardString_; }
    }
    
    /// <summary>
    /// No field is checked here, so every instance, even the empty default, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize stores the byte count in memoizedSerializedSize as a side effect;
      // the local value itself is not used below.
      int size = SerializedSize;
      // The names are looked up by sorted position, so cash_index is field_names[1] and buy_count
      // is field_names[0]. Only fields whose has-flag is set are written, in field-number order.
      string[] field_names = _cashBuyCountFieldNames;
      if (hasCashIndex) {
        output.WriteInt64(1, field_names[1], CashIndex);
      }
      if (hasBuyCount) {
        output.WriteInt32(2, field_names[0], BuyCount);
      }
      if (hasRewardString) {
        output.WriteString(3, field_names[2], RewardString);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any other value is returned as-is on later reads without
    /// recomputation.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums tag plus payload for each present field. Example: cash_index=5, buy_count=2,
    /// reward_string="ab" gives 2 (tag 8, varint 5) + 2 (tag 16, varint 2) + 4 (tag 26, length 2,
    /// two bytes) = 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCashIndex) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, CashIndex);
      }
      if (hasBuyCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyCount);
      }
      if (hasRewardString) {
        size += pb::CodedOutputStream.ComputeStringSize(3, RewardString);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hash of each present field only, so two messages that Equals
    /// accepts always produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasCashIndex) hash ^= cashIndex_.GetHashCode();
      if (hasBuyCount) hash ^= buyCount_.GetHashCode();
      if (hasRewardString) hash ^= rewardString_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value: a message with buy_count set to 0 is not equal to one
    /// where buy_count is unset, even though both report BuyCount as 0.
    /// </summary>
    public override bool Equals(object obj) {
      CashBuyCount other = obj as CashBuyCount;
      if (other == null) return false;
      if (hasCashIndex != other.hasCashIndex || (hasCashIndex && !cashIndex_.Equals(other.cashIndex_))) return false;
      if (hasBuyCount != other.hasBuyCount || (hasBuyCount && !buyCount_.Equals(other.buyCount_))) return false;
      if (hasRewardString != other.hasRewardString || (hasRewardString && !rewardString_.Equals(other.rewardString_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each has-flag, so formatting of absent fields is left to that base-class
    /// helper.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("cash_index", hasCashIndex, cashIndex_, writer);
      PrintField("buy_count", hasBuyCount, buyCount_, writer);
      PrintField("reward_string", hasRewardString, rewardString_, writer);
    }
    #region MessageDescriptor
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and returns the
    /// built message; the extensionRegistry overloads pass the registry through to unknown-field
    /// handling.
    /// </summary>
    public static CashBuyCount ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static CashBuyCount ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CashBuyCount ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CashBuyCount ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only behavior comes from the builder's
    /// resultIsReadOnly flag, not from anything stored on the message.
    /// </summary>
    private CashBuyCount MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing the prototype instead of copying it; the copy happens only on
    /// the first write through PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(CashBuyCount prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : GeneratedBuilderLite<CashBuyCount, Builder> {
      /// <summary>
      /// True while result is a shared instance (the default, a prototype or an already-built
      /// message) that must not be written to directly.
      /// </summary>
      private bool resultIsReadOnly;
      private CashBuyCount result;
      
      /// <summary>
      /// Begins on the shared default instance, so creating a builder allocates no message until a
      /// field is set or input is merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and Clone; internal, so other assemblies go through
      /// CreateBuilder(prototype).
      /// </summary>
      internal Builder(CashBuyCount cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. If result is shared, it swaps in a new
      /// instance and copies the old instance's present fields into it.
      /// </summary>
      private CashBuyCount PrepareBuilder() {
        if (resultIsReadOnly) {
          CashBuyCount original = result;
          result = new CashBuyCount();
          // Must be cleared before MergeFrom(original): MergeFrom and the setters it calls each
          // invoke PrepareBuilder again, and with the flag still true they would recurse forever.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override CashBuyCount MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any edits by pointing back at the shared default; the previous result, possibly
      /// already handed out by BuildPartial, is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied field by field
      /// through MergeFrom, so later edits on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override CashBuyCount DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.CashBuyCount.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so any later setter on this builder copies first and
      /// the returned message keeps its values.
      /// </summary>
      public override CashBuyCount BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the base implementation instead of being cast.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CashBuyCount) {
          return MergeFrom((CashBuyCount) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are copied, and they overwrite this builder's values; absent
      /// fields leave existing values alone. Merging the shared default (checked by reference)
      /// changes nothing and skips the copy-on-write.
      /// </summary>
      public override Builder MergeFrom(CashBuyCount other) {
        if (other == global::JalmeRia.Protocol.CashBuyCount.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCashIndex) {
          CashIndex = other.CashIndex;
        }
        if (other.HasBuyCount) {
          BuyCount = other.BuyCount;
        }
        if (other.HasRewardString) {
          RewardString = other.RewardString;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until ReadTag returns false at end of input. A field that appears more
      /// than once ends with its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The case branches below write directly into result's fields, so result has to be a
        // private writable instance before the loop starts.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name; the name is
          // mapped through the sorted name table to its numeric tag.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the order in which the name table is sorted; a negative
            // result means an unknown name, which is passed to ParseUnknownField.
            int field_ordinal = global::System.Array.BinarySearch(_cashBuyCountFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _cashBuyCountFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag with no name is rejected as invalid. An end-group tag ends this message
          // early; any other unlisted tag goes to ParseUnknownField.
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
              // Each Read call fills the field through ref and returns whether a value was read,
              // and that result becomes the has-flag.
              result.hasCashIndex = input.ReadInt64(ref result.cashIndex_);
              break;
            }
            case 16: {
              result.hasBuyCount = input.ReadInt32(ref result.buyCount_);
              break;
            }
            case 26: {
              // The string is stored as read; the null check in SetRewardString does not apply on
              // this path.
              result.hasRewardString = input.ReadString(ref result.rewardString_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasCashIndex {
        get { return result.hasCashIndex; }
      }
      public long CashIndex {
        get { return result.CashIndex; }
        set { SetCashIndex(value); }
      }
      /// <summary>
      /// Sets the value and the has-flag together, so even 0 will be written to output and compared
      /// by Equals.
      /// </summary>
      public Builder SetCashIndex(long value) {
        PrepareBuilder();
        result.hasCashIndex = true;
        result.cashIndex_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the has-flag and the default value, making the field look exactly as it does
      /// on the default instance.
      /// </summary>
      public Builder ClearCashIndex() {
        PrepareBuilder();
        result.hasCashIndex = false;
        result.cashIndex_ = 0L;
        return this;
      }
      
      public bool HasBuyCount {
        get { return result.hasBuyCount; }
      }
      public int BuyCount {
        get { return result.BuyCount; }
        set { SetBuyCount(value); }
      }
      public Builder SetBuyCount(int value) {
        PrepareBuilder();
        result.hasBuyCount = true;
        result.buyCount_ = value;
        return this;
      }
      public Builder ClearBuyCount() {
        PrepareBuilder();
        result.hasBuyCount = false;
        result.buyCount_ = 0;
        return this;
      }
      
      public bool HasRewardString {
        get { return result.hasRewardString; }
      }
      public string RewardString {
        get { return result.RewardString; }
        set { SetRewardString(value); }
      }
      /// <summary>
      /// A null argument is rejected through ThrowHelper before PrepareBuilder runs, so a failed
      /// call leaves the builder unchanged.
      /// </summary>
      public Builder SetRewardString(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRewardString = true;
        result.rewardString_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string rather than null, keeping RewardString non-null.
      /// </summary>
      public Builder ClearRewardString() {
        PrepareBuilder();
        result.hasRewardString = false;
        result.rewardString_ = "";
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ConditionalPackage : GeneratedMessageLite<ConditionalPackage, ConditionalPackage.Builder> {
    /// <summary>
    /// Shared empty instance that fresh and cleared ConditionalPackage builders point at until
    /// their first write.
    /// </summary>
    private static readonly ConditionalPackage defaultInstance = new ConditionalPackage().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally (count, item_code, pos) for Array.BinarySearch. As a result, count, field
    /// 3, sits at index 0.
    /// </summary>
    private static readonly string[] _conditionalPackageFieldNames = new string[] { "count", "item_code", "pos" };
    /// <summary>
    /// Aligned with the sorted names: count is 3&lt;&lt;3 = 24, item_code 1&lt;&lt;3 = 8 and pos
    /// 2&lt;&lt;3 = 16, all varint-encoded.
    /// </summary>
    private static readonly uint[] _conditionalPackageFieldTags = new uint[] { 24, 8, 16 };
    public const int ItemCodeFieldNumber = 1;
    private bool hasItemCode;
    private int itemCode_;
    public const int PosFieldNumber = 2;
    private bool hasPos;
    private int pos_;
    public const int CountFieldNumber = 3;
    private bool hasCount;
    private int count_;

    private ConditionalPackage() {
    }

    static ConditionalPackage() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static ConditionalPackage DefaultInstance {
      get { return defaultInstance; }
    }

    public override ConditionalPackage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ConditionalPackage ThisMessage {
      get { return this; }
    }
    
    public bool HasItemCode {
      get { return hasItemCode; }
    }
    public int ItemCode {
      get { return itemCode_; }
    }
    
    public bool HasPos {
      get { return hasPos; }
    }
    public int Pos {
      get { return pos_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize fills the memoized size. Names are chosen by sorted index, so
    /// item_code is field_names[1], pos field_names[2] and count field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _conditionalPackageFieldNames;
      if (hasItemCode) {
        output.WriteInt32(1, field_names[1], ItemCode);
      }
      if (hasPos) {
        output.WriteInt32(2, field_names[2], Pos);
      }
      if (hasCount) {
        output.WriteInt32(3, field_names[0], Count);
      }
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
    /// One tag byte plus a varint per present field. For example, item_code=300 costs 1 + 2 = 3
    /// bytes. A negative int32 is sign-extended to 64 bits and takes 10 payload bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItemCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ItemCode);
      }
      if (hasPos) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Pos);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItemCode) hash ^= itemCode_.GetHashCode();
      if (hasPos) hash ^= pos_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must agree in both presence and value; a set pos of 0 does not match an unset pos.
    /// </summary>
    public override bool Equals(object obj) {
      ConditionalPackage other = obj as ConditionalPackage;
      if (other == null) return false;
      if (hasItemCode != other.hasItemCode || (hasItemCode && !itemCode_.Equals(other.itemCode_))) return false;
      if (hasPos != other.hasPos || (hasPos && !pos_.Equals(other.pos_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item_code", hasItemCode, itemCode_, writer);
      PrintField("pos", hasPos, pos_, writer);
      PrintField("count", hasCount, count_, writer);
    }
    #region MessageDescriptor
    #endregion
    
    public static ConditionalPackage ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ConditionalPackage ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ConditionalPackage ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConditionalPackage ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ConditionalPackage MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The returned builder shares the prototype until its first mutation, when PrepareBuilder
    /// copies the fields.
    /// </summary>
    public static Builder CreateBuilder(ConditionalPackage prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : GeneratedBuilderLite<ConditionalPackage, Builder> {
      private bool resultIsReadOnly;
      private ConditionalPackage result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ConditionalPackage cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Same copy-on-write step as in CashBuyCount: the flag is cleared before MergeFrom(original)
      /// so the nested PrepareBuilder calls do not recurse.
      /// </summary>
      private ConditionalPackage PrepareBuilder() {
        if (resultIsReadOnly) {
          ConditionalPackage original = result;
          result = new ConditionalPackage();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ConditionalPackage MessageBeingBuilt {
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
          return new Builder().MergeFrom(result);
        }
      }
      
      public override ConditionalPackage DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.ConditionalPackage.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the handed-out instance as shared so later edits on this builder allocate a new copy
      /// first.
      /// </summary>
      public override ConditionalPackage BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ConditionalPackage) {
          return MergeFrom((ConditionalPackage) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting existing values; merging the shared
      /// default by reference is a no-op.
      /// </summary>
      public override Builder MergeFrom(ConditionalPackage other) {
        if (other == global::JalmeRia.Protocol.ConditionalPackage.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItemCode) {
          ItemCode = other.ItemCode;
        }
        if (other.HasPos) {
          Pos = other.Pos;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as CashBuyCount: it ends at end of input or an end-group tag, passes
      /// unrecognized tags and names to ParseUnknownField, and keeps the last value of a repeated
      /// field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field with tag 0 is looked up in the sorted names; a hit becomes its numeric
          // tag, and a miss is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_conditionalPackageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _conditionalPackageFieldTags[field_ordinal];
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
            // The has-flag takes the return value of ReadInt32, which fills the field through ref.
            case 8: {
              result.hasItemCode = input.ReadInt32(ref result.itemCode_);
              break;
            }
            case 16: {
              result.hasPos = input.ReadInt32(ref result.pos_);
              break;
            }
            // Tag 24 is field 3 with varint wire type, the count field.
            case 24: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasItemCode {
        get { return result.hasItemCode; }
      }
      public int ItemCode {
        get { return result.ItemCode; }
        set { SetItemCode(value); }
      }
      public Builder SetItemCode(int value) {
        PrepareBuilder();
        result.hasItemCode = true;
        result.itemCode_ = value;
        return this;
      }
      public Builder ClearItemCode() {
        PrepareBuilder();
        result.hasItemCode = false;
        result.itemCode_ = 0;
        return this;
      }
      
      public bool HasPos {
        get { return result.hasPos; }
      }
      public int Pos {
        get { return result.Pos; }
        set { SetPos(value); }
      }
      public Builder SetPos(int value) {
        PrepareBuilder();
        result.hasPos = true;
        result.pos_ = value;
        return this;
      }
      public Builder ClearPos() {
        PrepareBuilder();
        result.hasPos = false;
        result.pos_ = 0;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      /// <summary>
      /// Marks count present even for 0, so it is serialized and takes part in Equals and
      /// GetHashCode.
      /// </summary>
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      /// <summary>
      /// Resets count to 0 and clears its has-flag, matching the default instance.
      /// </summary>
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
