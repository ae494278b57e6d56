/*
 * Holds one protocol-buffers message with fourteen optional or repeated values: doll, alchemy and
 * plunder timings, hero id lists, ticket counters, a nested OpponentInfo target and a win flag. It
 * uses the Google.ProtocolBuffers "lite" runtime. A CraftInfo is frozen once built, and all
 * changes go through its nested Builder. The Builder shares a read-only instance until the first
 * change, then copies it into a private mutable one. Parsing runs through Builder.MergeFrom, which
 * maps wire tags (or text field names) to fields. Writing, size calculation, equality, hashing and
 * printing each visit the same fields and honour the per-field presence flags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  #region Messages
  /// <summary>
  /// Immutable message type; instances come from DefaultInstance, the ParseFrom family or
  /// Builder.Build, and their repeated lists are frozen by MakeReadOnly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CraftInfo : pb::GeneratedMessageLite<CraftInfo, CraftInfo.Builder> {
    private CraftInfo() { }
    /// <summary>
    /// Shared empty instance with its lists already frozen; builders start from it and MergeFrom
    /// skips it by reference.
    /// </summary>
    private static readonly CraftInfo defaultInstance = new CraftInfo().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order because MergeFrom finds names with Array.BinarySearch;
    /// adding a name out of order would make lookups miss.
    /// </summary>
    private static readonly string[] _craftInfoFieldNames = new string[] { "alchemy_craft_time", "alchemy_end_tick", "alchemy_heroes", "buy_plunder_ticket_count", "doll_craft_time", "doll_end_tick", "doll_heroes", "is_win", "plunder_heroes", "plunder_research_count", "plunder_target", "plunder_ticket", "plunder_waiting_tick", "revenge_plunder_idx" };
    /// <summary>
    /// Parallel to _craftInfoFieldNames: entry i is the wire tag for name i, computed as field
    /// number shifted left 3 plus wire type. For example "alchemy_craft_time" at index 0 maps to 48
    /// = 6 &lt;&lt; 3 | 0 (varint).
    /// </summary>
    private static readonly uint[] _craftInfoFieldTags = new uint[] { 48, 56, 64, 120, 8, 16, 24, 144, 112, 128, 106, 96, 88, 136 };
    
    public static CraftInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CraftInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override CraftInfo ThisMessage {
      get { return this; }
    }
    
    #region Nested classes
    #endregion
    
    /// <summary>
    /// Each scalar field pairs a has-flag with a value. The value stays at its type default (0, 0L,
    /// false) while the flag is false, and only fields whose flag is set are written, hashed or
    /// compared.
    /// </summary>
    public const int DollCraftTimeFieldNumber = 1;
    private bool hasDollCraftTime;
    private int dollCraftTime_;
    public bool HasDollCraftTime {
      get { return hasDollCraftTime; }
    }
    public int DollCraftTime {
      get { return dollCraftTime_; }
    }
    
    public const int DollEndTickFieldNumber = 2;
    private bool hasDollEndTick;
    private long dollEndTick_;
    public bool HasDollEndTick {
      get { return hasDollEndTick; }
    }
    public long DollEndTick {
      get { return dollEndTick_; }
    }
    
    public const int DollHeroesFieldNumber = 3;
    /// <summary>
    /// Repeated fields have no has-flag: an empty list counts as absent and is skipped when
    /// writing.
    /// </summary>
    private pbc::PopsicleList<int> dollHeroes_ = new pbc::PopsicleList<int>();
    public scg::IList<int> DollHeroesList {
      // Callers get a read-only wrapper, so a built message cannot be changed through this list.
      get { return pbc::Lists.AsReadOnly(dollHeroes_); }
    }
    public int DollHeroesCount {
      get { return dollHeroes_.Count; }
    }
    public int GetDollHeroes(int index) {
      return dollHeroes_[index];
    }
    
    public const int AlchemyCraftTimeFieldNumber = 6;
    private bool hasAlchemyCraftTime;
    private int alchemyCraftTime_;
    public bool HasAlchemyCraftTime {
      get { return hasAlchemyCraftTime; }
    }
    public int AlchemyCraftTime {
      get { return alchemyCraftTime_; }
    }
    
    public const int AlchemyEndTickFieldNumber = 7;
    private bool hasAlchemyEndTick;
    private long alchemyEndTick_;
    public bool HasAlchemyEndTick {
      get { return hasAlchemyEndTick; }
    }
    public long AlchemyEndTick {
      get { return alchemyEndTick_; }
    }
    
    public const int AlchemyHeroesFieldNumber = 8;
    private pbc::PopsicleList<int> alchemyHeroes_ = new pbc::PopsicleList<int>();
    public scg::IList<int> AlchemyHeroesList {
      get { return pbc::Lists.AsReadOnly(alchemyHeroes_); }
    }
    public int AlchemyHeroesCount {
      get { return alchemyHeroes_.Count; }
    }
    public int GetAlchemyHeroes(int index) {
      return alchemyHeroes_[index];
    }
    
    public const int PlunderWaitingTickFieldNumber = 11;
    private bool hasPlunderWaitingTick;
    private long plunderWaitingTick_;
    public bool HasPlunderWaitingTick {
      get { return hasPlunderWaitingTick; }
    }
    public long PlunderWaitingTick {
      get { return plunderWaitingTick_; }
    }
    
    public const int PlunderTicketFieldNumber = 12;
    private bool hasPlunderTicket;
    private int plunderTicket_;
    public bool HasPlunderTicket {
      get { return hasPlunderTicket; }
    }
    public int PlunderTicket {
      get { return plunderTicket_; }
    }
    
    public const int PlunderTargetFieldNumber = 13;
    private bool hasPlunderTarget;
    /// <summary>
    /// Null until a target is set; hasPlunderTarget tracks presence separately from the reference.
    /// </summary>
    private global::JalmeRia.Protocol.OpponentInfo plunderTarget_;
    public bool HasPlunderTarget {
      get { return hasPlunderTarget; }
    }
    public global::JalmeRia.Protocol.OpponentInfo PlunderTarget {
      // When no target has been set, the getter returns OpponentInfo.DefaultInstance rather than
      // null, so callers need not null-check.
      get { return plunderTarget_ ?? global::JalmeRia.Protocol.OpponentInfo.DefaultInstance; }
    }
    
    public const int PlunderHeroesFieldNumber = 14;
    private pbc::PopsicleList<int> plunderHeroes_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PlunderHeroesList {
      get { return pbc::Lists.AsReadOnly(plunderHeroes_); }
    }
    public int PlunderHeroesCount {
      get { return plunderHeroes_.Count; }
    }
    public int GetPlunderHeroes(int index) {
      return plunderHeroes_[index];
    }
    
    public const int BuyPlunderTicketCountFieldNumber = 15;
    private bool hasBuyPlunderTicketCount;
    private int buyPlunderTicketCount_;
    public bool HasBuyPlunderTicketCount {
      get { return hasBuyPlunderTicketCount; }
    }
    public int BuyPlunderTicketCount {
      get { return buyPlunderTicketCount_; }
    }
    
    public const int PlunderResearchCountFieldNumber = 16;
    private bool hasPlunderResearchCount;
    private int plunderResearchCount_;
    public bool HasPlunderResearchCount {
      get { return hasPlunderResearchCount; }
    }
    public int PlunderResearchCount {
      get { return plunderResearchCount_; }
    }
    
    public const int RevengePlunderIdxFieldNumber = 17;
    private bool hasRevengePlunderIdx;
    private long revengePlunderIdx_;
    public bool HasRevengePlunderIdx {
      get { return hasRevengePlunderIdx; }
    }
    public long RevengePlunderIdx {
      get { return revengePlunderIdx_; }
    }
    
    public const int IsWinFieldNumber = 18;
    private bool hasIsWin;
    private bool isWin_;
    public bool HasIsWin {
      get { return hasIsWin; }
    }
    public bool IsWin {
      get { return isWin_; }
    }
    
    /// <summary>
    /// No field is checked here, so every CraftInfo reports itself as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in ascending field-number order, skipping unset scalars and empty lists.
    /// field_names is indexed by alphabetical position, not by field number, so for example field 1
    /// uses index 4, "doll_craft_time".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize as a side effect.
      int size = SerializedSize;
      string[] field_names = _craftInfoFieldNames;
      if (hasDollCraftTime) {
        output.WriteInt32(1, field_names[4], DollCraftTime);
      }
      if (hasDollEndTick) {
        output.WriteInt64(2, field_names[5], DollEndTick);
      }
      if (dollHeroes_.Count > 0) {
        // CalcSerializedSize counts one tag byte per element for these lists, which matches
        // writing each element with its own tag rather than as one packed block.
        output.WriteInt32Array(3, field_names[6], dollHeroes_);
      }
      if (hasAlchemyCraftTime) {
        output.WriteInt32(6, field_names[0], AlchemyCraftTime);
      }
      if (hasAlchemyEndTick) {
        output.WriteInt64(7, field_names[1], AlchemyEndTick);
      }
      if (alchemyHeroes_.Count > 0) {
        output.WriteInt32Array(8, field_names[2], alchemyHeroes_);
      }
      if (hasPlunderWaitingTick) {
        output.WriteInt64(11, field_names[12], PlunderWaitingTick);
      }
      if (hasPlunderTicket) {
        output.WriteInt32(12, field_names[11], PlunderTicket);
      }
      if (hasPlunderTarget) {
        // The getter is used, but hasPlunderTarget is only set together with a non-null target, so
        // the real stored message is written.
        output.WriteMessage(13, field_names[10], PlunderTarget);
      }
      if (plunderHeroes_.Count > 0) {
        output.WriteInt32Array(14, field_names[8], plunderHeroes_);
      }
      if (hasBuyPlunderTicketCount) {
        output.WriteInt32(15, field_names[3], BuyPlunderTicketCount);
      }
      if (hasPlunderResearchCount) {
        output.WriteInt32(16, field_names[9], PlunderResearchCount);
      }
      if (hasRevengePlunderIdx) {
        output.WriteInt64(17, field_names[13], RevengePlunderIdx);
      }
      if (hasIsWin) {
        output.WriteBool(18, field_names[7], IsWin);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any real size is zero or greater.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present, otherwise computes and caches it through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded length of each present field, tags included. The result is stored in
    /// memoizedSerializedSize, so later changes to this instance would not be reflected.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDollCraftTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DollCraftTime);
      }
      if (hasDollEndTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, DollEndTick);
      }
      {
        // Example for DollHeroes = [1, 300]: ComputeInt32SizeNoTag gives 1 byte for 1 and 2 bytes
        // for 300, so dataSize is 3.
        int dataSize = 0;
        foreach (int element in DollHeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per element, because tag 24 for field 3 fits in a single varint byte. In
        // the example above this adds 2, for a total of 5 bytes.
        size += 1 * dollHeroes_.Count;
      }
      if (hasAlchemyCraftTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, AlchemyCraftTime);
      }
      if (hasAlchemyEndTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, AlchemyEndTick);
      }
      {
        int dataSize = 0;
        foreach (int element in AlchemyHeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * alchemyHeroes_.Count;
      }
      if (hasPlunderWaitingTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(11, PlunderWaitingTick);
      }
      if (hasPlunderTicket) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, PlunderTicket);
      }
      if (hasPlunderTarget) {
        // ComputeMessageSize includes the tag and the length prefix as well as the nested
        // message's own size.
        size += pb::CodedOutputStream.ComputeMessageSize(13, PlunderTarget);
      }
      {
        int dataSize = 0;
        foreach (int element in PlunderHeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * plunderHeroes_.Count;
      }
      if (hasBuyPlunderTicketCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, BuyPlunderTicketCount);
      }
      if (hasPlunderResearchCount) {
        // Field numbers 16 and up produce tags of 128 or more, which need two varint bytes;
        // ComputeInt32Size counts that from the field number.
        size += pb::CodedOutputStream.ComputeInt32Size(16, PlunderResearchCount);
      }
      if (hasRevengePlunderIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(17, RevengePlunderIdx);
      }
      if (hasIsWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(18, IsWin);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element.
    /// Reordering a list's elements therefore leaves the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDollCraftTime) {
        hash ^= dollCraftTime_.GetHashCode();
      }
      if (hasDollEndTick) {
        hash ^= dollEndTick_.GetHashCode();
      }
      // List elements are hashed without their position.
      foreach(int i in dollHeroes_)
        hash ^= i.GetHashCode();
      if (hasAlchemyCraftTime) {
        hash ^= alchemyCraftTime_.GetHashCode();
      }
      if (hasAlchemyEndTick) {
        hash ^= alchemyEndTick_.GetHashCode();
      }
      foreach(int i in alchemyHeroes_)
        hash ^= i.GetHashCode();
      if (hasPlunderWaitingTick) {
        hash ^= plunderWaitingTick_.GetHashCode();
      }
      if (hasPlunderTicket) {
        hash ^= plunderTicket_.GetHashCode();
      }
      if (hasPlunderTarget) {
        hash ^= plunderTarget_.GetHashCode();
      }
      foreach(int i in plunderHeroes_)
        hash ^= i.GetHashCode();
      if (hasBuyPlunderTicketCount) {
        hash ^= buyPlunderTicketCount_.GetHashCode();
      }
      if (hasPlunderResearchCount) {
        hash ^= plunderResearchCount_.GetHashCode();
      }
      if (hasRevengePlunderIdx) {
        hash ^= revengePlunderIdx_.GetHashCode();
      }
      if (hasIsWin) {
        hash ^= isWin_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every has-flag matches, every present scalar or target is equal,
    /// and each list has the same elements in the same order. Values of unset fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      CraftInfo other = obj as CraftInfo;
      if (other == null)
        return false;
      if (hasDollCraftTime != other.hasDollCraftTime ||
          hasDollCraftTime && !dollCraftTime_.Equals(other.dollCraftTime_))
        return false;
      if (hasDollEndTick != other.hasDollEndTick ||
          hasDollEndTick && !dollEndTick_.Equals(other.dollEndTick_))
        return false;
      // Counts are compared first so the index loop below never reads past the end of other's
      // list.
      if(dollHeroes_.Count != other.dollHeroes_.Count) return false;
      for (int ix=0; ix < dollHeroes_.Count; ix++)
        if(!dollHeroes_[ix].Equals(other.dollHeroes_[ix])) return false;
      if (hasAlchemyCraftTime != other.hasAlchemyCraftTime ||
          hasAlchemyCraftTime && !alchemyCraftTime_.Equals(other.alchemyCraftTime_))
        return false;
      if (hasAlchemyEndTick != other.hasAlchemyEndTick ||
          hasAlchemyEndTick && !alchemyEndTick_.Equals(other.alchemyEndTick_))
        return false;
      if(alchemyHeroes_.Count != other.alchemyHeroes_.Count) return false;
      for (int ix=0; ix < alchemyHeroes_.Count; ix++)
        if(!alchemyHeroes_[ix].Equals(other.alchemyHeroes_[ix])) return false;
      if (hasPlunderWaitingTick != other.hasPlunderWaitingTick ||
          hasPlunderWaitingTick && !plunderWaitingTick_.Equals(other.plunderWaitingTick_))
        return false;
      if (hasPlunderTicket != other.hasPlunderTicket ||
          hasPlunderTicket && !plunderTicket_.Equals(other.plunderTicket_))
        return false;
      if (hasPlunderTarget != other.hasPlunderTarget ||
          hasPlunderTarget && !plunderTarget_.Equals(other.plunderTarget_))
        return false;
      if(plunderHeroes_.Count != other.plunderHeroes_.Count) return false;
      for (int ix=0; ix < plunderHeroes_.Count; ix++)
        if(!plunderHeroes_[ix].Equals(other.plunderHeroes_[ix])) return false;
      if (hasBuyPlunderTicketCount != other.hasBuyPlunderTicketCount ||
          hasBuyPlunderTicketCount && !buyPlunderTicketCount_.Equals(other.buyPlunderTicketCount_))
        return false;
      if (hasPlunderResearchCount != other.hasPlunderResearchCount ||
          hasPlunderResearchCount && !plunderResearchCount_.Equals(other.plunderResearchCount_))
        return false;
      if (hasRevengePlunderIdx != other.hasRevengePlunderIdx ||
          hasRevengePlunderIdx && !revengePlunderIdx_.Equals(other.revengePlunderIdx_))
        return false;
      if (hasIsWin != other.hasIsWin ||
          hasIsWin && !isWin_.Equals(other.isWin_))
        return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order. The three-argument PrintField overload takes the
    /// has-flag so that only present fields are printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("doll_craft_time", hasDollCraftTime, dollCraftTime_, writer);
      PrintField("doll_end_tick", hasDollEndTick, dollEndTick_, writer);
      // The list overload takes no flag; presence is judged by the list itself.
      PrintField("doll_heroes", dollHeroes_, writer);
      PrintField("alchemy_craft_time", hasAlchemyCraftTime, alchemyCraftTime_, writer);
      PrintField("alchemy_end_tick", hasAlchemyEndTick, alchemyEndTick_, writer);
      PrintField("alchemy_heroes", alchemyHeroes_, writer);
      PrintField("plunder_waiting_tick", hasPlunderWaitingTick, plunderWaitingTick_, writer);
      PrintField("plunder_ticket", hasPlunderTicket, plunderTicket_, writer);
      PrintField("plunder_target", hasPlunderTarget, plunderTarget_, writer);
      PrintField("plunder_heroes", plunderHeroes_, writer);
      PrintField("buy_plunder_ticket_count", hasBuyPlunderTicketCount, buyPlunderTicketCount_, writer);
      PrintField("plunder_research_count", hasPlunderResearchCount, plunderResearchCount_, writer);
      PrintField("revenge_plunder_idx", hasRevengePlunderIdx, revengePlunderIdx_, writer);
      PrintField("is_win", hasIsWin, isWin_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Every ParseFrom overload follows the same path: a new Builder, MergeFrom on the input, then
    /// BuildParsed to freeze and return the result.
    /// </summary>
    public static CraftInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CraftInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CraftInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CraftInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CraftInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CraftInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms expect a varint length before the message, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static CraftInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static CraftInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static CraftInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CraftInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the three repeated lists so later Add or Clear calls on them fail. It returns this
    /// so it can be chained in the defaultInstance initializer and in BuildPartial.
    /// </summary>
    private CraftInfo MakeReadOnly() {
      dollHeroes_.MakeReadOnly();
      alchemyHeroes_.MakeReadOnly();
      plunderHeroes_.MakeReadOnly();
      return this;
    }
    #endregion
    
    /// <summary>
    /// A new builder starts from DefaultInstance and copies nothing until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied. PrepareBuilder copies it on the first change, so the
    /// prototype itself is never altered.
    /// </summary>
    public static Builder CreateBuilder(CraftInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<CraftInfo, Builder> {
      /// <summary>
      /// True while result is DefaultInstance, a prototype, or a message already handed out by
      /// BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private CraftInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(CraftInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Rest of Builder
      /// <summary>
      /// Copy-on-write step called before every change. When result is shared, it swaps in a fresh
      /// CraftInfo with empty, writable lists and merges the old values into it, so scalars are
      /// copied and list elements are appended into the new lists.
      /// </summary>
      private CraftInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          CraftInfo original = result;
          result = new CraftInfo();
          resultIsReadOnly = false;
          // Must follow the reset of resultIsReadOnly. MergeFrom calls PrepareBuilder itself, and
          // with the flag still true it would copy again.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so reading it also triggers
      /// the copy.
      /// </summary>
      protected override CraftInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all changes by pointing back at the shared empty instance; no fields are reset one
      /// by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely. A builder with its own mutable result gets a
      /// new builder that merges a copy of it, so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override CraftInfo DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.CraftInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and hands it out. The builder keeps the reference but marks it read-only,
      /// so a later change copies it first and the returned message stays unchanged.
      /// </summary>
      public override CraftInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Non-CraftInfo messages go to the base merge; CraftInfo takes the typed path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CraftInfo) {
          return MergeFrom((CraftInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merges per protobuf rules: each scalar set in other overwrites this one, lists are
      /// appended after existing elements, and the nested target is merged field by field. Unset
      /// fields in other leave this builder's values alone.
      /// </summary>
      public override Builder MergeFrom(CraftInfo other) {
        // Reference check against the empty instance; merging it would change nothing, so the copy
        // in PrepareBuilder is skipped.
        if (other == global::JalmeRia.Protocol.CraftInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDollCraftTime) {
          DollCraftTime = other.DollCraftTime;
        }
        if (other.HasDollEndTick) {
          DollEndTick = other.DollEndTick;
        }
        if (other.dollHeroes_.Count != 0) {
          // Appends, so merging the same message twice doubles the list. For example [1,2] merged
          // with [3] gives [1,2,3].
          result.dollHeroes_.Add(other.dollHeroes_);
        }
        if (other.HasAlchemyCraftTime) {
          AlchemyCraftTime = other.AlchemyCraftTime;
        }
        if (other.HasAlchemyEndTick) {
          AlchemyEndTick = other.AlchemyEndTick;
        }
        if (other.alchemyHeroes_.Count != 0) {
          result.alchemyHeroes_.Add(other.alchemyHeroes_);
        }
        if (other.HasPlunderWaitingTick) {
          PlunderWaitingTick = other.PlunderWaitingTick;
        }
        if (other.HasPlunderTicket) {
          PlunderTicket = other.PlunderTicket;
        }
        if (other.HasPlunderTarget) {
          // Merges into any existing target instead of replacing it.
          MergePlunderTarget(other.PlunderTarget);
        }
        if (other.plunderHeroes_.Count != 0) {
          result.plunderHeroes_.Add(other.plunderHeroes_);
        }
        if (other.HasBuyPlunderTicketCount) {
          BuyPlunderTicketCount = other.BuyPlunderTicketCount;
        }
        if (other.HasPlunderResearchCount) {
          PlunderResearchCount = other.PlunderResearchCount;
        }
        if (other.HasRevengePlunderIdx) {
          RevengePlunderIdx = other.RevengePlunderIdx;
        }
        if (other.HasIsWin) {
          IsWin = other.IsWin;
        }
        return this;
      }
      
      /// <summary>
      /// Without an extension registry, extension data is handled as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, storing each known field
      /// straight into result. Unknown tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-based reader. The name is turned into the
          // binary tag through the two sorted, parallel arrays, so the switch below handles both
          // forms the same way.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_craftInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _craftInfoFieldTags[field_ordinal];
            else {
              // Unknown names are passed on with tag 0 and the loop skips the switch, so tag 0
              // does not raise InvalidTag for them.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid binary tag, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends parsing when this message was read as a group, leaving the rest of the stream
              // to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader fills the field by reference and returns whether a value was read; that
              // result becomes the has-flag.
              result.hasDollCraftTime = input.ReadInt32(ref result.dollCraftTime_);
              break;
            }
            case 16: {
              result.hasDollEndTick = input.ReadInt64(ref result.dollEndTick_);
              break;
            }
            // Field 3 arrives either as unpacked varints (24 = 3 << 3 | 0) or as a packed
            // length-delimited block (26 = 3 << 3 | 2). ReadInt32Array takes the tag so it can
            // handle both, appending to any elements already present.
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.dollHeroes_);
              break;
            }
            case 48: {
              result.hasAlchemyCraftTime = input.ReadInt32(ref result.alchemyCraftTime_);
              break;
            }
            case 56: {
              result.hasAlchemyEndTick = input.ReadInt64(ref result.alchemyEndTick_);
              break;
            }
            case 64:
            case 66: {
              input.ReadInt32Array(tag, field_name, result.alchemyHeroes_);
              break;
            }
            case 88: {
              result.hasPlunderWaitingTick = input.ReadInt64(ref result.plunderWaitingTick_);
              break;
            }
            case 96: {
              result.hasPlunderTicket = input.ReadInt32(ref result.plunderTicket_);
              break;
            }
            // Tag 106 is field 13 with wire type 2. An existing target is loaded into the
            // sub-builder first, so a repeated occurrence merges into it rather than replacing it.
            case 106: {
              global::JalmeRia.Protocol.OpponentInfo.Builder subBuilder = global::JalmeRia.Protocol.OpponentInfo.CreateBuilder();
              if (result.hasPlunderTarget) {
                subBuilder.MergeFrom(PlunderTarget);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the builder setter, which sets hasPlunderTarget along with the
              // reference.
              PlunderTarget = subBuilder.BuildPartial();
              break;
            }
            case 112:
            case 114: {
              input.ReadInt32Array(tag, field_name, result.plunderHeroes_);
              break;
            }
            case 120: {
              result.hasBuyPlunderTicketCount = input.ReadInt32(ref result.buyPlunderTicketCount_);
              break;
            }
            case 128: {
              result.hasPlunderResearchCount = input.ReadInt32(ref result.plunderResearchCount_);
              break;
            }
            case 136: {
              result.hasRevengePlunderIdx = input.ReadInt64(ref result.revengePlunderIdx_);
              break;
            }
            case 144: {
              result.hasIsWin = input.ReadBool(ref result.isWin_);
              break;
            }
          }
        }
        
        
        // Reached when ReadTag reports end of input.
        return this;
      }
      
      
      #endregion
      
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking a field never triggers a copy.
      /// </summary>
      public bool HasDollCraftTime {
        get { return result.hasDollCraftTime; }
      }
      public int DollCraftTime {
        get { return result.DollCraftTime; }
        set { SetDollCraftTime(value); }
      }
      /// <summary>
      /// Each setter calls PrepareBuilder first, so a shared or already built message is copied
      /// before it is written.
      /// </summary>
      public Builder SetDollCraftTime(int value) {
        PrepareBuilder();
        result.hasDollCraftTime = true;
        result.dollCraftTime_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the flag to false and puts the value back to the type default, so a cleared
      /// field matches one that was never set in Equals and GetHashCode.
      /// </summary>
      public Builder ClearDollCraftTime() {
        PrepareBuilder();
        result.hasDollCraftTime = false;
        result.dollCraftTime_ = 0;
        return this;
      }
      
      public bool HasDollEndTick {
        get { return result.hasDollEndTick; }
      }
      public long DollEndTick {
        get { return result.DollEndTick; }
        set { SetDollEndTick(value); }
      }
      public Builder SetDollEndTick(long value) {
        PrepareBuilder();
        result.hasDollEndTick = true;
        result.dollEndTick_ = value;
        return this;
      }
      public Builder ClearDollEndTick() {
        PrepareBuilder();
        result.hasDollEndTick = false;
        result.dollEndTick_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Returns the live mutable list, copying result first if shared. Edits made through it
      /// change this builder directly.
      /// </summary>
      public pbc::IPopsicleList<int> DollHeroesList {
        get { return PrepareBuilder().dollHeroes_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without copying.
      /// </summary>
      public int DollHeroesCount {
        get { return result.DollHeroesCount; }
      }
      public int GetDollHeroes(int index) {
        return result.GetDollHeroes(index);
      }
      /// <summary>
      /// Replaces an existing element; the index must be within the current count.
      /// </summary>
      public Builder SetDollHeroes(int index, int value) {
        PrepareBuilder();
        result.dollHeroes_[index] = value;
        return this;
      }
      public Builder AddDollHeroes(int value) {
        PrepareBuilder();
        result.dollHeroes_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence, in the sequence's order.
      /// </summary>
      public Builder AddRangeDollHeroes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.dollHeroes_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; a shared or built message keeps its elements.
      /// </summary>
      public Builder ClearDollHeroes() {
        PrepareBuilder();
        result.dollHeroes_.Clear();
        return this;
      }
      
      public bool HasAlchemyCraftTime {
        get { return result.hasAlchemyCraftTime; }
      }
      public int AlchemyCraftTime {
        get { return result.AlchemyCraftTime; }
        set { SetAlchemyCraftTime(value); }
      }
      public Builder SetAlchemyCraftTime(int value) {
        PrepareBuilder();
        result.hasAlchemyCraftTime = true;
        result.alchemyCraftTime_ = value;
        return this;
      }
      public Builder ClearAlchemyCraftTime() {
        PrepareBuilder();
        result.hasAlchemyCraftTime = false;
        result.alchemyCraftTime_ = 0;
        return this;
      }
      
      public bool HasAlchemyEndTick {
        get { return result.hasAlchemyEndTick; }
      }
      public long AlchemyEndTick {
        get { return result.AlchemyEndTick; }
        set { SetAlchemyEndTick(value); }
      }
      public Builder SetAlchemyEndTick(long value) {
        PrepareBuilder();
        result.hasAlchemyEndTick = true;
        result.alchemyEndTick_ = value;
        return this;
      }
      public Builder ClearAlchemyEndTick() {
        PrepareBuilder();
        result.hasAlchemyEndTick = false;
        result.alchemyEndTick_ = 0L;
        return this;
      }
      
      public pbc::IPopsicleList<int> AlchemyHeroesList {
        get { return PrepareBuilder().alchemyHeroes_; }
      }
      public int AlchemyHeroesCount {
        get { return result.AlchemyHeroesCount; }
      }
      public int GetAlchemyHeroes(int index) {
        return result.GetAlchemyHeroes(index);
      }
      public Builder SetAlchemyHeroes(int index, int value) {
        PrepareBuilder();
        result.alchemyHeroes_[index] = value;
        return this;
      }
      public Builder AddAlchemyHeroes(int value) {
        PrepareBuilder();
        result.alchemyHeroes_.Add(value);
        return this;
      }
      public Builder AddRangeAlchemyHeroes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.alchemyHeroes_.Add(values);
        return this;
      }
      public Builder ClearAlchemyHeroes() {
        PrepareBuilder();
        result.alchemyHeroes_.Clear();
        return this;
      }
      
      public bool HasPlunderWaitingTick {
        get { return result.hasPlunderWaitingTick; }
      }
      public long PlunderWaitingTick {
        get { return result.PlunderWaitingTick; }
        set { SetPlunderWaitingTick(value); }
      }
      /// <summary>
      /// Any long value is accepted, including 0; the flag, not the value, marks the field as set.
      /// </summary>
      public Builder SetPlunderWaitingTick(long value) {
        PrepareBuilder();
        result.hasPlunderWaitingTick = true;
        result.plunderWaitingTick_ = value;
        return this;
      }
      public Builder ClearPlunderWaitingTick() {
        PrepareBuilder();
        result.hasPlunderWaitingTick = false;
        result.plunderWaitingTick_ = 0L;
        return this;
      }
      
      public bool HasPlunderTicket {
        get { return result.hasPlunderTicket; }
      }
      public int PlunderTicket {
        get { return result.PlunderTicket; }
        set { SetPlunderTicket(value); }
      }
      public Builder SetPlunderTicket(int value) {
        PrepareBuilder();
        result.hasPlunderTicket = true;
        result.plunderTicket_ = value;
        return this;
      }
      public Builder ClearPlunderTicket() {
        PrepareBuilder();
        result.hasPlunderTicket = false;
        result.plunderTicket_ = 0;
        return this;
      }
      
      public bool HasPlunderTarget {
        get { return result.hasPlunderTarget; }
      }
      public global::JalmeRia.Protocol.OpponentInfo PlunderTarget {
        get { return result.PlunderTarget; }
        set { SetPlunderTarget(value); }
      }
      /// <summary>
      /// Rejects null so hasPlunderTarget never pairs with a null reference. The given message is
      /// stored as is, not copied.
      /// </summary>
      public Builder SetPlunderTarget(global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlunderTarget = true;
        result.plunderTarget_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at once. Later edits to that sub-builder do not reach this target.
      /// </summary>
      public Builder SetPlunderTarget(global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlunderTarget = true;
        result.plunderTarget_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default target is already set, the two are merged through an OpponentInfo
      /// builder, with fields set in value winning. Otherwise value is stored directly.
      /// </summary>
      public Builder MergePlunderTarget(global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlunderTarget &&
            result.plunderTarget_ != global::JalmeRia.Protocol.OpponentInfo.DefaultInstance) {
            result.plunderTarget_ = global::JalmeRia.Protocol.OpponentInfo.CreateBuilder(result.plunderTarget_).MergeFrom(value).BuildPartial();
        } else {
          result.plunderTarget_ = value;
        }
        result.hasPlunderTarget = true;
        return this;
      }
      /// <summary>
      /// Sets the reference back to null; the getter then returns OpponentInfo.DefaultInstance
      /// again.
      /// </summary>
      public Builder ClearPlunderTarget() {
        PrepareBuilder();
        result.hasPlunderTarget = false;
        result.plunderTarget_ = null;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as the other list properties: getting it makes result private to
      /// this builder.
      /// </summary>
      public pbc::IPopsicleList<int> PlunderHeroesList {
        get { return PrepareBuilder().plunderHeroes_; }
      }
      public int PlunderHeroesCount {
        get { return result.PlunderHeroesCount; }
      }
      public int GetPlunderHeroes(int index) {
        return result.GetPlunderHeroes(index);
      }
      public Builder SetPlunderHeroes(int index, int value) {
        PrepareBuilder();
        result.plunderHeroes_[index] = value;
        return this;
      }
      public Builder AddPlunderHeroes(int value) {
        PrepareBuilder();
        result.plunderHeroes_.Add(value);
        return this;
      }
      public Builder AddRangePlunderHeroes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.plunderHeroes_.Add(values);
        return this;
      }
      public Builder ClearPlunderHeroes() {
        PrepareBuilder();
        result.plunderHeroes_.Clear();
        return this;
      }
      
      public bool HasBuyPlunderTicketCount {
        get { return result.hasBuyPlunderTicketCount; }
      }
      public int BuyPlunderTicketCount {
        get { return result.BuyPlunderTicketCount; }
        set { SetBuyPlunderTicketCount(value); }
      }
      /// <summary>
      /// Like the other int setters it stores any value, negatives included; a negative int32 takes
      /// ten varint bytes on the wire.
      /// </summary>
      public Builder SetBuyPlunderTicketCount(int value) {
        PrepareBuilder();
        result.hasBuyPlunderTicketCount = true;
        result.buyPlunderTicketCount_ = value;
        return this;
      }
      public Builder ClearBuyPlunderTicketCount() {
        PrepareBuilder();
        result.hasBuyPlunderTicketCount = false;
        result.buyPlunderTicketCount_ = 0;
        return this;
      }
      
      public bool HasPlunderResearchCount {
        get { return result.hasPlunderResearchCount; }
      }
      public int PlunderResearchCount {
        get { return result.PlunderResearchCount; }
        set { SetPlunderResearchCount(value); }
      }
      public Builder SetPlunderResearchCount(int value) {
        PrepareBuilder();
        result.hasPlunderResearchCount = true;
        result.plunderResearchCount_ = value;
        return this;
      }
      public Builder ClearPlunderResearchCount() {
        PrepareBuilder();
        result.hasPlunderResearchCount = false;
        result.plunderResearchCount_ = 0;
        return this;
      }
      
      public bool HasRevengePlunderIdx {
        get { return result.hasRevengePlunderIdx; }
      }
      public long RevengePlunderIdx {
        get { return result.RevengePlunderIdx; }
        set { SetRevengePlunderIdx(value); }
      }
      public Builder SetRevengePlunderIdx(long value) {
        PrepareBuilder();
        result.hasRevengePlunderIdx = true;
        result.revengePlunderIdx_ = value;
        return this;
      }
      public Builder ClearRevengePlunderIdx() {
        PrepareBuilder();
        result.hasRevengePlunderIdx = false;
        result.revengePlunderIdx_ = 0L;
        return this;
      }
      
      public bool HasIsWin {
        get { return result.hasIsWin; }
      }
      public bool IsWin {
        get { return result.IsWin; }
        set { SetIsWin(value); }
      }
      /// <summary>
      /// Setting false still counts as present, so is_win = false is written and differs in Equals
      /// from an unset flag.
      /// </summary>
      public Builder SetIsWin(bool value) {
        PrepareBuilder();
        result.hasIsWin = true;
        result.isWin_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a cleared builder writes no is_win field.
      /// </summary>
      public Builder ClearIsWin() {
        PrepareBuilder();
        result.hasIsWin = false;
        result.isWin_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reading Web.Descriptor forces that type's static initialization to run before CraftInfo is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static CraftInfo() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
  }
  
  #endregion
  
}
