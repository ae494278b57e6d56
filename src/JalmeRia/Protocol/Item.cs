/*
 * Holds an item record as an immutable protocol buffer message with seven optional scalars (amount
 * reads as 1 when unset), two repeated Option message lists and one repeated int list. A nested
 * Builder owns one Item at a time and copies it on the first write, so a default instance or an
 * already built message is never changed in place; BuildPartial freezes the lists and hands that
 * same instance out. Parsing runs through Builder.MergeFrom over a coded stream, matching fields
 * by wire tag or, when the stream gives only a name, by binary search of the sorted name table.
 * Serialization first computes and memoizes the size, then writes set fields in field-number
 * order. Equality, hashing and printing all take each scalar's presence flag into account.
 */
#pragma warning disable 1591, 0612, 0618
#pragma warning disable 0414

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  /// <summary>
  /// Read-only once built: Item exposes getters only, and every change goes through a Builder
  /// working on its own copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Item : pb::GeneratedMessageLite<Item, Item.Builder> {
    /// <summary>
    /// Shared empty instance, frozen at type initialization so its lists reject changes; new
    /// builders start from it and MergeFrom treats it as a source with nothing to merge.
    /// </summary>
    private static readonly Item defaultInstance = new Item().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it; entry i pairs with tag i in
    /// _itemFieldTags, and WriteTo picks names by position (item_idx is index 4).
    /// </summary>
    private static readonly string[] _itemFieldNames = new string[] { "amount", "exp", "hero_id", "item_id", "item_idx", "level", "locked", "random_option", "socket", "static_option" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: amount is field 10
    /// as a varint, so 10&lt;&lt;3 = 80; static_option is field 7, length-delimited, so
    /// 7&lt;&lt;3|2 = 58. Reordering either array alone breaks the pairing.
    /// </summary>
    private static readonly uint[] _itemFieldTags = new uint[] { 80, 40, 24, 16, 8, 32, 48, 66, 72, 58 };
    
    #region Constructors
    /// <summary>
    /// Private, so instances come only from defaultInstance or from PrepareBuilder.
    /// </summary>
    private Item() { }
    #endregion
    /// <summary>
    /// Reading Web.Descriptor forces that type's static initialization before any Item member is
    /// used; the comparison result is discarded.
    /// </summary>
    static Item() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static Item DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Item DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Item ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    /// <summary>
    /// Keeps a single Item in result; resultIsReadOnly says whether that instance may be shared
    /// (the default, a prototype, or an already built message) and must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Item, Builder> {
      /// <summary>
      /// True while result may be visible outside this builder; PrepareBuilder clears it after
      /// making a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private Item result;
      
      /// <summary>
      /// Starts on the shared default without copying; the first write allocates.
      /// </summary>
      public Builder() {
        result = Item.DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom until the first write, so ToBuilder used only for reading costs no copy.
      /// </summary>
      internal Builder(Item cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: on the first write it swaps in a fresh Item and merges the old one into it.
      /// MergeFrom calls PrepareBuilder again, but the flag is already false, so there is no
      /// recursion. When the original is the default instance, MergeFrom returns at once and the
      /// fresh Item keeps its own defaults, including amount 1.
      /// </summary>
      private Item PrepareBuilder() {
        if (resultIsReadOnly) {
          Item original = result;
          result = new Item();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Item.IsInitialized checks no fields, so this is true for every builder.
      /// </summary>
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      /// <summary>
      /// Base-class operations that write into the message come through here, so it forces the
      /// private copy first.
      /// </summary>
      protected override Item MessageBeingBuilt { 
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces the working instance rather than clearing it, because a built message may still
      /// share it.
      /// </summary>
      public override Builder Clear() {
        result = Item.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again; a private one is merged into a new builder so
      /// the two builders can change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Item DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Item.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without copying, and sets the flag so a later write on this
      /// builder copies instead of changing the returned message. Calling it twice in a row returns
      /// the same instance.
      /// </summary>
      public override Item BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Item) {
          return MergeFrom((Item) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite ours, and unset ones leave ours alone. Repeated fields are
      /// appended, not replaced: merging sockets [1,2] into [3] gives [3,1,2].
      /// </summary>
      public override Builder MergeFrom(Item other) {
        // A reference check only; a separate empty Item still goes through PrepareBuilder and
        // forces a copy.
        if (other == global::JalmeRia.Protocol.Item.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasItemIdx) {
          ItemIdx = other.ItemIdx;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasLocked) {
          Locked = other.Locked;
        }
        // Appends the whole source list; after a fresh PrepareBuilder copy the lists start empty,
        // so the copy gets exactly the original's elements.
        if (other.staticOption_.Count != 0) {
          result.staticOption_.Add(other.staticOption_);
        }
        if (other.randomOption_.Count != 0) {
          result.randomOption_.Add(other.randomOption_);
        }
        if (other.socket_.Count != 0) {
          result.socket_.Add(other.socket_);
        }
        if (other.HasAmount) {
          Amount = other.Amount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag arrives. Recognized fields are
      /// written straight into the private result, and repeated fields append; unmatched tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input named the field instead of numbering
          // it; the name is mapped through the sorted tables, so "level" finds index 5 and tag 32.
          // Unknown names are passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_itemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _itemFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; any other
              // unmatched tag is treated as an unknown field.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by ref, and its return value becomes the presence flag.
              result.hasItemIdx = input.ReadInt32(ref result.itemIdx_);
              break;
            }
            case 16: {
              result.hasItemId = input.ReadInt32(ref result.itemId_);
              break;
            }
            case 24: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 32: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 40: {
              result.hasExp = input.ReadInt32(ref result.exp_);
              break;
            }
            case 48: {
              result.hasLocked = input.ReadBool(ref result.locked_);
              break;
            }
            // Each occurrence is parsed with Option.DefaultInstance as the prototype and appended
            // to the list.
            case 58: {
              input.ReadMessageArray(tag, field_name, result.staticOption_, global::JalmeRia.Protocol.Option.DefaultInstance, extensionRegistry);
              break;
            }
            case 66: {
              input.ReadMessageArray(tag, field_name, result.randomOption_, global::JalmeRia.Protocol.Option.DefaultInstance, extensionRegistry);
              break;
            }
            // socket accepts both encodings: 72 is one varint per tag (9<<3|0), and 74 is a packed
            // length-delimited run (9<<3|2). WriteTo emits only the 72 form.
            case 72:
            case 74: {
              input.ReadInt32Array(tag, field_name, result.socket_);
              break;
            }
            // Read like the other ints; when absent, amount keeps its initial 1 while HasAmount
            // stays false.
            case 80: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region item_idx
      public bool HasItemIdx {
        get { return result.hasItemIdx; }
      }
      public int ItemIdx {
        get { return result.ItemIdx; }
        set { SetItemIdx(value); }
      }
      /// <summary>
      /// Copies first if the instance is shared, then sets the value and its presence flag; returns
      /// this for chaining.
      /// </summary>
      public Builder SetItemIdx(int value) {
        PrepareBuilder();
        result.hasItemIdx = true;
        result.itemIdx_ = value;
        return this;
      }
      /// <summary>
      /// Resets both value and presence, so Equals, hashing and WriteTo then ignore the field.
      /// </summary>
      public Builder ClearItemIdx() {
        PrepareBuilder();
        result.hasItemIdx = false;
        result.itemIdx_ = 0;
        return this;
      }
      #endregion
      
      #region item_id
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
      #endregion
      
      #region hero_id
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
        return this;
      }
      #endregion
      
      #region level
      public bool HasLevel {
        get { return result.hasLevel; }
      }
      public int Level {
        get { return result.Level; }
        set { SetLevel(value); }
      }
      public Builder SetLevel(int value) {
        PrepareBuilder();
        result.hasLevel = true;
        result.level_ = value;
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.hasLevel = false;
        result.level_ = 0;
        return this;
      }
      #endregion
      
      #region exp
      public bool HasExp {
        get { return result.hasExp; }
      }
      public int Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(int value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      #endregion
      
      #region locked
      public bool HasLocked {
        get { return result.hasLocked; }
      }
      public bool Locked {
        get { return result.Locked; }
        set { SetLocked(value); }
      }
      public Builder SetLocked(bool value) {
        PrepareBuilder();
        result.hasLocked = true;
        result.locked_ = value;
        return this;
      }
      public Builder ClearLocked() {
        PrepareBuilder();
        result.hasLocked = false;
        result.locked_ = false;
        return this;
      }
      #endregion
      
      #region static_option
      /// <summary>
      /// Returns the live list of the private copy, so edits through it change this builder;
      /// reading it forces the copy even when nothing is changed.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Option> StaticOptionList {
        get { return PrepareBuilder().staticOption_; }
      }
      /// <summary>
      /// Reads without copying, so it may look at the shared instance.
      /// </summary>
      public int StaticOptionCount {
        get { return result.StaticOptionCount; }
      }
      public global::JalmeRia.Protocol.Option GetStaticOption(int index) {
        return result.GetStaticOption(index);
      }
      public Builder SetStaticOption(int index, global::JalmeRia.Protocol.Option value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.staticOption_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(), not the builder itself.
      /// </summary>
      public Builder SetStaticOption(int index, global::JalmeRia.Protocol.Option.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.staticOption_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStaticOption(global::JalmeRia.Protocol.Option value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.staticOption_.Add(value);
        return this;
      }
      public Builder AddStaticOption(global::JalmeRia.Protocol.Option.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.staticOption_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order.
      /// </summary>
      public Builder AddRangeStaticOption(scg::IEnumerable<global::JalmeRia.Protocol.Option> values) {
        PrepareBuilder();
        result.staticOption_.Add(values);
        return this;
      }
      public Builder ClearStaticOption() {
        PrepareBuilder();
        result.staticOption_.Clear();
        return this;
      }
      #endregion
      
      #region random_option
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Option> RandomOptionList {
        get { return PrepareBuilder().randomOption_; }
      }
      public int RandomOptionCount {
        get { return result.RandomOptionCount; }
      }
      public global::JalmeRia.Protocol.Option GetRandomOption(int index) {
        return result.GetRandomOption(index);
      }
      public Builder SetRandomOption(int index, global::JalmeRia.Protocol.Option value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.randomOption_[index] = value;
        return this;
      }
      public Builder SetRandomOption(int index, global::JalmeRia.Protocol.Option.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.randomOption_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRandomOption(global::JalmeRia.Protocol.Option value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.randomOption_.Add(value);
        return this;
      }
      public Builder AddRandomOption(global::JalmeRia.Protocol.Option.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.randomOption_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRandomOption(scg::IEnumerable<global::JalmeRia.Protocol.Option> values) {
        PrepareBuilder();
        result.randomOption_.Add(values);
        return this;
      }
      public Builder ClearRandomOption() {
        PrepareBuilder();
        result.randomOption_.Clear();
        return this;
      }
      #endregion
      
      #region socket
      /// <summary>
      /// Unlike Item.SocketList, this hands out the mutable list of the private copy.
      /// </summary>
      public pbc::IPopsicleList<int> SocketList {
        get { return PrepareBuilder().socket_; }
      }
      public int SocketCount {
        get { return result.SocketCount; }
      }
      public int GetSocket(int index) {
        return result.GetSocket(index);
      }
      public Builder SetSocket(int index, int value) {
        PrepareBuilder();
        result.socket_[index] = value;
        return this;
      }
      public Builder AddSocket(int value) {
        PrepareBuilder();
        result.socket_.Add(value);
        return this;
      }
      public Builder AddRangeSocket(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.socket_.Add(values);
        return this;
      }
      public Builder ClearSocket() {
        PrepareBuilder();
        result.socket_.Clear();
        return this;
      }
      #endregion
      
      #region amount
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
      /// <summary>
      /// Unlike every other clear, amount goes back to 1, matching its field initializer, so an
      /// unset amount reads 1.
      /// </summary>
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 1;
        return this;
      }
      #endregion
      
    }
    #endregion
    
    /// <summary>
    /// Field numbers here equal the tags in _itemFieldTags shifted right three bits.
    /// </summary>
    public const int ItemIdxFieldNumber = 1;
    private bool hasItemIdx;
    private int itemIdx_;
    public bool HasItemIdx {
      get { return hasItemIdx; }
    }
    public int ItemIdx {
      get { return itemIdx_; }
    }
    
    public const int ItemIdFieldNumber = 2;
    private bool hasItemId;
    private int itemId_;
    public bool HasItemId {
      get { return hasItemId; }
    }
    public int ItemId {
      get { return itemId_; }
    }
    
    public const int HeroIdFieldNumber = 3;
    private bool hasHeroId;
    private int heroId_;
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }
    
    public const int ExpFieldNumber = 5;
    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
      get { return exp_; }
    }
    
    public const int LockedFieldNumber = 6;
    private bool hasLocked;
    private bool locked_;
    public bool HasLocked {
      get { return hasLocked; }
    }
    public bool Locked {
      get { return locked_; }
    }
    
    public const int StaticOptionFieldNumber = 7;
    /// <summary>
    /// Starts mutable; MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::JalmeRia.Protocol.Option> staticOption_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Option>();
    public scg::IList<global::JalmeRia.Protocol.Option> StaticOptionList {
      get { return staticOption_; }
    }
    public int StaticOptionCount {
      get { return staticOption_.Count; }
    }
    public global::JalmeRia.Protocol.Option GetStaticOption(int index) {
      return staticOption_[index];
    }
    
    public const int RandomOptionFieldNumber = 8;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Option> randomOption_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Option>();
    public scg::IList<global::JalmeRia.Protocol.Option> RandomOptionList {
      get { return randomOption_; }
    }
    public int RandomOptionCount {
      get { return randomOption_.Count; }
    }
    public global::JalmeRia.Protocol.Option GetRandomOption(int index) {
      return randomOption_[index];
    }
    
    public const int SocketFieldNumber = 9;
    private pbc::PopsicleList<int> socket_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wrapped read-only here, while the two Option lists are returned directly and rely on having
    /// been frozen.
    /// </summary>
    public scg::IList<int> SocketList {
      get { return pbc::Lists.AsReadOnly(socket_); }
    }
    public int SocketCount {
      get { return socket_.Count; }
    }
    public int GetSocket(int index) {
      return socket_[index];
    }
    
    public const int AmountFieldNumber = 10;
    private bool hasAmount;
    /// <summary>
    /// Initialized to 1, so a message without amount on the wire reports Amount 1 but HasAmount
    /// false.
    /// </summary>
    private int amount_ = 1;
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    /// <summary>
    /// No field is checked, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so sizes are memoized before any bytes are written. Fields go
    /// out in field-number order, each only when set or non-empty, paired with its name from the
    /// sorted table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _itemFieldNames;
      if (hasItemIdx) {
        // field_names[4] is item_idx, matching tag 8 at the same index in _itemFieldTags.
        output.WriteInt32(1, field_names[4], ItemIdx);
      }
      if (hasItemId) {
        output.WriteInt32(2, field_names[3], ItemId);
      }
      if (hasHeroId) {
        output.WriteInt32(3, field_names[2], HeroId);
      }
      if (hasLevel) {
        output.WriteInt32(4, field_names[5], Level);
      }
      if (hasExp) {
        output.WriteInt32(5, field_names[1], Exp);
      }
      if (hasLocked) {
        output.WriteBool(6, field_names[6], Locked);
      }
      // Empty repeated fields write nothing, so after a round trip an empty list and an absent one
      // look the same.
      if (staticOption_.Count > 0) {
        output.WriteMessageArray(7, field_names[9], staticOption_);
      }
      if (randomOption_.Count > 0) {
        output.WriteMessageArray(8, field_names[7], randomOption_);
      }
      if (socket_.Count > 0) {
        output.WriteInt32Array(9, field_names[8], socket_);
      }
      if (hasAmount) {
        output.WriteInt32(10, field_names[0], Amount);
      }
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; a real size is never negative.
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
    /// Sums tag bytes plus value bytes for every present field. A message holding only level 5 is 2
    /// bytes: one tag byte for field 4 and one varint byte for 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasItemIdx) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ItemIdx);
      }
      if (hasItemId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ItemId);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, HeroId);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Exp);
      }
      if (hasLocked) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, Locked);
      }
      foreach (global::JalmeRia.Protocol.Option element in StaticOptionList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::JalmeRia.Protocol.Option element in RandomOptionList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      {
        // socket is written unpacked, so each element costs its varint size plus a one-byte tag
        // (72 fits in one byte). Sockets [5, 300] give 1 + 2 data bytes and 2 tag bytes, 5 in
        // total.
        int dataSize = 0;
        foreach (int element in SocketList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * socket_.Count;
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, Amount);
      }
      // The memo is never reset, so it assumes the message no longer changes after its size is
      // first requested.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in every present value, so equal messages hash equally.
    /// Duplicates cancel each other: sockets [3,3] contribute 3^3 = 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasItemIdx) hash ^= itemIdx_.GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasLocked) hash ^= locked_.GetHashCode();
      foreach(global::JalmeRia.Protocol.Option i in staticOption_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.Option i in randomOption_)
        hash ^= i.GetHashCode();
      foreach(int i in socket_)
        hash ^= i.GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match and, when present, so must the value, so an unset amount differs from an
    /// explicit amount 1 even though both read 1. Lists compare by length first, then element by
    /// element in order.
    /// </summary>
    public override bool Equals(object obj) {
      Item other = obj as Item;
      if (other == null) return false;
      if (hasItemIdx != other.hasItemIdx || (hasItemIdx && !itemIdx_.Equals(other.itemIdx_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasLocked != other.hasLocked || (hasLocked && !locked_.Equals(other.locked_))) return false;
      if(staticOption_.Count != other.staticOption_.Count) return false;
      for(int ix=0; ix < staticOption_.Count; ix++)
        if(!staticOption_[ix].Equals(other.staticOption_[ix])) return false;
      if(randomOption_.Count != other.randomOption_.Count) return false;
      for(int ix=0; ix < randomOption_.Count; ix++)
        if(!randomOption_[ix].Equals(other.randomOption_[ix])) return false;
      if(socket_.Count != other.socket_.Count) return false;
      for(int ix=0; ix < socket_.Count; ix++)
        if(!socket_[ix].Equals(other.socket_[ix])) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field under its proto name, passing every scalar's presence flag along with its
    /// value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item_idx", hasItemIdx, itemIdx_, writer);
      PrintField("item_id", hasItemId, itemId_, writer);
      PrintField("hero_id", hasHeroId, heroId_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("locked", hasLocked, locked_, writer);
      PrintField("static_option", staticOption_, writer);
      PrintField("random_option", randomOption_, writer);
      PrintField("socket", socket_, writer);
      PrintField("amount", hasAmount, amount_, writer);
    }
    
    #region MessageLite Parsing Methods
    
    /// <summary>
    /// Every overload merges the input into a fresh builder and finishes with BuildParsed.
    /// </summary>
    public static Item ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Item ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Item ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Item ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Item ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Item ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a length prefix, so several messages can follow each other in
    /// one stream.
    /// </summary>
    public static Item ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Item ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Item ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Item ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes only the three lists; the scalars need no freezing because Item exposes no setters.
    /// </summary>
    private Item MakeReadOnly() {
      staticOption_.MakeReadOnly();
      randomOption_.MakeReadOnly();
      socket_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this instance with the new builder until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Item prototype) {
      return new Builder(prototype);
    }
    
  }
  
}

#pragma warning restore 1591, 0612, 0618
