/*
 * Holds one tower-mode state record as a protocol buffer message that cannot change once built,
 * plus a Builder that creates and edits it. Parsing runs the Builder's MergeFrom over a coded
 * input stream, which fills a private TowerInfo directly through its fields, and BuildPartial then
 * freezes that instance. WriteTo and CalcSerializedSize walk the same sixteen fields in
 * field-number order, emitting only scalars whose has flag is set and lists that are not empty.
 * The Builder shares a read-only instance until its first edit, when PrepareBuilder copies it, so
 * built messages and the shared DefaultInstance stay unaltered by later builder edits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  #region Messages
  /// <summary>
  /// Immutable message type: every field is read through getters, and all changes go through
  /// Builder, which writes the private fields of its own unfrozen copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TowerInfo : pb::GeneratedMessageLite<TowerInfo, TowerInfo.Builder> {
    /// <summary>
    /// Private so that instances come only from the static default and from Builder, which are the
    /// two places that control freezing.
    /// </summary>
    private TowerInfo() {
    }
    /// <summary>
    /// Empty, frozen instance shared by every new or cleared Builder; MergeFrom uses reference
    /// equality with it to skip work, so it must never be mutated.
    /// </summary>
    private static readonly TowerInfo defaultInstance = new TowerInfo().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order, not field-number order, because MergeFrom binary-searches it by
    /// field name; WriteTo indexes into it by position, so index 7 is "floor" and index 0 is
    /// "battle_state". A new field must be inserted at its sorted position in both this array and
    /// the tag array below.
    /// </summary>
    private static readonly string[] _towerInfoFieldNames = new string[] { "battle_state", "best_floor", "best_reward_string", "box_open_count", "buff_point", "buffs", "end_tick", "floor", "hero_state", "my_league_user_count", "my_ranking", "opponents", "purchased_buffs", "ranking_point", "selected_heroes", "tower_clear" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for the name at the same index,
    /// computed as field number shifted left three bits plus wire type, so battle_state gives
    /// 11*8+0 = 88 and best_reward_string gives 17*8+2 = 138.
    /// </summary>
    private static readonly uint[] _towerInfoFieldTags = new uint[] { 88, 128, 138, 80, 24, 72, 120, 8, 58, 40, 32, 98, 64, 16, 48, 112 };
    /// <summary>
    /// Field numbers run from 1 to 17, and no field here uses 13. Each scalar field pairs a has
    /// flag with a backing value; the flag, not the value, decides whether the field is written,
    /// hashed, compared or merged.
    /// </summary>
    public const int FloorFieldNumber = 1;
    private bool hasFloor;
    private int floor_;
    public const int RankingPointFieldNumber = 2;
    private bool hasRankingPoint;
    private int rankingPoint_;
    public const int BuffPointFieldNumber = 3;
    private bool hasBuffPoint;
    private int buffPoint_;
    public const int MyRankingFieldNumber = 4;
    private bool hasMyRanking;
    private int myRanking_;
    public const int MyLeagueUserCountFieldNumber = 5;
    private bool hasMyLeagueUserCount;
    private int myLeagueUserCount_;
    public const int SelectedHeroesFieldNumber = 6;
    /// <summary>
    /// Repeated fields are PopsicleLists, which MakeReadOnly freezes once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> selectedHeroes_ = new pbc::PopsicleList<int>();
    public const int HeroStateFieldNumber = 7;
    private pbc::PopsicleList<global::JalmeRia.Protocol.HeroState> heroState_ = new pbc::PopsicleList<global::JalmeRia.Protocol.HeroState>();
    public const int PurchasedBuffsFieldNumber = 8;
    private pbc::PopsicleList<int> purchasedBuffs_ = new pbc::PopsicleList<int>();
    public const int BuffsFieldNumber = 9;
    private pbc::PopsicleList<int> buffs_ = new pbc::PopsicleList<int>();
    public const int BoxOpenCountFieldNumber = 10;
    private bool hasBoxOpenCount;
    private int boxOpenCount_;
    public const int BattleStateFieldNumber = 11;
    private bool hasBattleState;
    private global::JalmeRia.Protocol.TowerBattleState battleState_;
    public const int OpponentsFieldNumber = 12;
    private pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo> opponents_ = new pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo>();
    public const int TowerClearFieldNumber = 14;
    private bool hasTowerClear;
    private bool towerClear_;
    public const int EndTickFieldNumber = 15;
    private bool hasEndTick;
    private long endTick_;
    public const int BestFloorFieldNumber = 16;
    private bool hasBestFloor;
    private int bestFloor_;
    public const int BestRewardStringFieldNumber = 17;
    private bool hasBestRewardString;
    /// <summary>
    /// Starts as an empty string so BestRewardString never returns null, even when the field was
    /// never set.
    /// </summary>
    private string bestRewardString_ = "";
    
    public static TowerInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TowerInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TowerInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Floor returns 0 both when unset and when set to 0; only HasFloor tells the two apart, and
    /// the same holds for every scalar pair below.
    /// </summary>
    public bool HasFloor {
      get { return hasFloor; }
    }
    public int Floor {
      get { return floor_; }
    }
    
    public bool HasRankingPoint {
      get { return hasRankingPoint; }
    }
    public int RankingPoint {
      get { return rankingPoint_; }
    }
    
    public bool HasBuffPoint {
      get { return hasBuffPoint; }
    }
    public int BuffPoint {
      get { return buffPoint_; }
    }
    
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    public bool HasMyLeagueUserCount {
      get { return hasMyLeagueUserCount; }
    }
    public int MyLeagueUserCount {
      get { return myLeagueUserCount_; }
    }
    
    /// <summary>
    /// The int lists are handed out wrapped read-only, so callers cannot edit the message's list
    /// through this property.
    /// </summary>
    public scg::IList<int> SelectedHeroesList {
      get { return pbc::Lists.AsReadOnly(selectedHeroes_); }
    }
    public int SelectedHeroesCount {
      get { return selectedHeroes_.Count; }
    }
    public int GetSelectedHeroes(int index) {
      return selectedHeroes_[index];
    }
    
    /// <summary>
    /// Message-typed lists are returned as the field itself; on a built message they are protected
    /// only by the freeze applied in MakeReadOnly.
    /// </summary>
    public scg::IList<global::JalmeRia.Protocol.HeroState> HeroStateList {
      get { return heroState_; }
    }
    public int HeroStateCount {
      get { return heroState_.Count; }
    }
    public global::JalmeRia.Protocol.HeroState GetHeroState(int index) {
      return heroState_[index];
    }
    
    public scg::IList<int> PurchasedBuffsList {
      get { return pbc::Lists.AsReadOnly(purchasedBuffs_); }
    }
    public int PurchasedBuffsCount {
      get { return purchasedBuffs_.Count; }
    }
    public int GetPurchasedBuffs(int index) {
      return purchasedBuffs_[index];
    }
    
    public scg::IList<int> BuffsList {
      get { return pbc::Lists.AsReadOnly(buffs_); }
    }
    public int BuffsCount {
      get { return buffs_.Count; }
    }
    public int GetBuffs(int index) {
      return buffs_[index];
    }
    
    public bool HasBoxOpenCount {
      get { return hasBoxOpenCount; }
    }
    public int BoxOpenCount {
      get { return boxOpenCount_; }
    }
    
    public bool HasBattleState {
      get { return hasBattleState; }
    }
    public global::JalmeRia.Protocol.TowerBattleState BattleState {
      get { return battleState_; }
    }
    
    public scg::IList<global::JalmeRia.Protocol.OpponentInfo> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::JalmeRia.Protocol.OpponentInfo GetOpponents(int index) {
      return opponents_[index];
    }
    
    public bool HasTowerClear {
      get { return hasTowerClear; }
    }
    public bool TowerClear {
      get { return towerClear_; }
    }
    
    public bool HasEndTick {
      get { return hasEndTick; }
    }
    /// <summary>
    /// 64-bit value, written and read with the Int64 calls rather than the Int32 ones used by the
    /// other numeric fields.
    /// </summary>
    public long EndTick {
      get { return endTick_; }
    }
    
    public bool HasBestFloor {
      get { return hasBestFloor; }
    }
    public int BestFloor {
      get { return bestFloor_; }
    }
    
    public bool HasBestRewardString {
      get { return hasBestRewardString; }
    }
    public string BestRewardString {
      get { return bestRewardString_; }
    }
    
    /// <summary>
    /// No field here is required, so this is always true and parsing never rejects a message for
    /// missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order; the names passed alongside each number come from
    /// the sorted name array, so each index must match that array's order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _towerInfoFieldNames;
      if (hasFloor) {
        output.WriteInt32(1, field_names[7], Floor);
      }
      if (hasRankingPoint) {
        output.WriteInt32(2, field_names[13], RankingPoint);
      }
      if (hasBuffPoint) {
        output.WriteInt32(3, field_names[4], BuffPoint);
      }
      if (hasMyRanking) {
        output.WriteInt32(4, field_names[10], MyRanking);
      }
      if (hasMyLeagueUserCount) {
        output.WriteInt32(5, field_names[9], MyLeagueUserCount);
      }
      if (selectedHeroes_.Count > 0) {
        // Writes the list unpacked, one tag per element, which matches the
        // one-tag-byte-per-element count in CalcSerializedSize.
        output.WriteInt32Array(6, field_names[14], selectedHeroes_);
      }
      if (heroState_.Count > 0) {
        // Each HeroState is written as its own length-delimited entry under field 7.
        output.WriteMessageArray(7, field_names[8], heroState_);
      }
      if (purchasedBuffs_.Count > 0) {
        output.WriteInt32Array(8, field_names[12], purchasedBuffs_);
      }
      if (buffs_.Count > 0) {
        output.WriteInt32Array(9, field_names[5], buffs_);
      }
      if (hasBoxOpenCount) {
        output.WriteInt32(10, field_names[3], BoxOpenCount);
      }
      if (hasBattleState) {
        // The enum goes on the wire as its integer value.
        output.WriteEnum(11, field_names[0], (int) BattleState, BattleState);
      }
      if (opponents_.Count > 0) {
        output.WriteMessageArray(12, field_names[11], opponents_);
      }
      if (hasTowerClear) {
        output.WriteBool(14, field_names[15], TowerClear);
      }
      if (hasEndTick) {
        output.WriteInt64(15, field_names[6], EndTick);
      }
      if (hasBestFloor) {
        // Field numbers 16 and up need a two-byte tag; the output stream handles that from the
        // number alone.
        output.WriteInt32(16, field_names[1], BestFloor);
      }
      if (hasBestRewardString) {
        // Strings are written length-delimited; an empty string still counts as set when its has
        // flag is true.
        output.WriteString(17, field_names[2], BestRewardString);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once stored it is never cleared, which is only
    /// correct because the message does not change after being built.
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
    /// Adds the encoded size of each present field, tag included, and caches the total; re-checks
    /// the cache so a direct call also reuses a stored value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasFloor) {
        // ComputeInt32Size counts the tag plus the varint value; for Floor = 5 that is one tag
        // byte plus one value byte, 2 bytes in all. Negative int32 values take ten bytes as
        // varints.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Floor);
      }
      if (hasRankingPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, RankingPoint);
      }
      if (hasBuffPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BuffPoint);
      }
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MyRanking);
      }
      if (hasMyLeagueUserCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, MyLeagueUserCount);
      }
      {
        int dataSize = 0;
        foreach (int element in SelectedHeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * selectedHeroes_.Count;
      }
      foreach (global::JalmeRia.Protocol.HeroState element in HeroStateList) {
        // Message sizes include the tag, the length prefix and the nested message's own size.
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      {
        int dataSize = 0;
        foreach (int element in PurchasedBuffsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * purchasedBuffs_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in BuffsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * buffs_.Count;
      }
      if (hasBoxOpenCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, BoxOpenCount);
      }
      if (hasBattleState) {
        // Enums are sized as the varint of their integer value plus the tag.
        size += pb::CodedOutputStream.ComputeEnumSize(11, (int) BattleState);
      }
      foreach (global::JalmeRia.Protocol.OpponentInfo element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      if (hasTowerClear) {
        size += pb::CodedOutputStream.ComputeBoolSize(14, TowerClear);
      }
      if (hasEndTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(15, EndTick);
      }
      if (hasBestFloor) {
        // Fields 16 and 17 cost two tag bytes each, which the Compute calls include.
        size += pb::CodedOutputStream.ComputeInt32Size(16, BestFloor);
      }
      if (hasBestRewardString) {
        size += pb::CodedOutputStream.ComputeStringSize(17, BestRewardString);
      }
      // Caches the total so later SerializedSize reads and WriteTo skip the walk.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in every set scalar and every list element, skipping
    /// unset scalars exactly as Equals ignores them, so equal messages hash equal. XOR ignores
    /// order, so buffs [1, 2] and [2, 1] hash the same while Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasFloor) hash ^= floor_.GetHashCode();
      if (hasRankingPoint) hash ^= rankingPoint_.GetHashCode();
      if (hasBuffPoint) hash ^= buffPoint_.GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      if (hasMyLeagueUserCount) hash ^= myLeagueUserCount_.GetHashCode();
      foreach(int i in selectedHeroes_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.HeroState i in heroState_)
        hash ^= i.GetHashCode();
      foreach(int i in purchasedBuffs_)
        hash ^= i.GetHashCode();
      foreach(int i in buffs_)
        hash ^= i.GetHashCode();
      if (hasBoxOpenCount) hash ^= boxOpenCount_.GetHashCode();
      if (hasBattleState) hash ^= battleState_.GetHashCode();
      foreach(global::JalmeRia.Protocol.OpponentInfo i in opponents_)
        hash ^= i.GetHashCode();
      if (hasTowerClear) hash ^= towerClear_.GetHashCode();
      if (hasEndTick) hash ^= endTick_.GetHashCode();
      if (hasBestFloor) hash ^= bestFloor_.GetHashCode();
      if (hasBestRewardString) hash ^= bestRewardString_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every scalar has the same has flag, set scalars have equal
    /// values, and each list has the same length and equal elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      TowerInfo other = obj as TowerInfo;
      if (other == null) return false;
      // A mismatch in has flags alone makes the messages unequal; values are compared only when
      // both are set, so an unset 0 and an unset 5 count as equal.
      if (hasFloor != other.hasFloor || (hasFloor && !floor_.Equals(other.floor_))) return false;
      if (hasRankingPoint != other.hasRankingPoint || (hasRankingPoint && !rankingPoint_.Equals(other.rankingPoint_))) return false;
      if (hasBuffPoint != other.hasBuffPoint || (hasBuffPoint && !buffPoint_.Equals(other.buffPoint_))) return false;
      if (hasMyRanking != other.hasMyRanking || (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if (hasMyLeagueUserCount != other.hasMyLeagueUserCount || (hasMyLeagueUserCount && !myLeagueUserCount_.Equals(other.myLeagueUserCount_))) return false;
      // List comparison checks the counts first so the indexed loop never reads past the shorter
      // list.
      if(selectedHeroes_.Count != other.selectedHeroes_.Count) return false;
      for (int ix=0; ix < selectedHeroes_.Count; ix++) {
        if(!selectedHeroes_[ix].Equals(other.selectedHeroes_[ix])) return false;
      }
      if(heroState_.Count != other.heroState_.Count) return false;
      for (int ix=0; ix < heroState_.Count; ix++) {
        // Nested messages are compared with their own Equals, element by element.
        if(!heroState_[ix].Equals(other.heroState_[ix])) return false;
      }
      if(purchasedBuffs_.Count != other.purchasedBuffs_.Count) return false;
      for (int ix=0; ix < purchasedBuffs_.Count; ix++) {
        if(!purchasedBuffs_[ix].Equals(other.purchasedBuffs_[ix])) return false;
      }
      if(buffs_.Count != other.buffs_.Count) return false;
      for (int ix=0; ix < buffs_.Count; ix++) {
        if(!buffs_[ix].Equals(other.buffs_[ix])) return false;
      }
      if (hasBoxOpenCount != other.hasBoxOpenCount || (hasBoxOpenCount && !boxOpenCount_.Equals(other.boxOpenCount_))) return false;
      if (hasBattleState != other.hasBattleState || (hasBattleState && !battleState_.Equals(other.battleState_))) return false;
      if(opponents_.Count != other.opponents_.Count) return false;
      for (int ix=0; ix < opponents_.Count; ix++) {
        if(!opponents_[ix].Equals(other.opponents_[ix])) return false;
      }
      if (hasTowerClear != other.hasTowerClear || (hasTowerClear && !towerClear_.Equals(other.towerClear_))) return false;
      if (hasEndTick != other.hasEndTick || (hasEndTick && !endTick_.Equals(other.endTick_))) return false;
      if (hasBestFloor != other.hasBestFloor || (hasBestFloor && !bestFloor_.Equals(other.bestFloor_))) return false;
      if (hasBestRewardString != other.hasBestRewardString || (hasBestRewardString && !bestRewardString_.Equals(other.bestRewardString_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order under their wire names; scalars pass their has flag,
    /// lists pass the list itself.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("floor", hasFloor, floor_, writer);
      PrintField("ranking_point", hasRankingPoint, rankingPoint_, writer);
      PrintField("buff_point", hasBuffPoint, buffPoint_, writer);
      PrintField("my_ranking", hasMyRanking, myRanking_, writer);
      PrintField("my_league_user_count", hasMyLeagueUserCount, myLeagueUserCount_, writer);
      PrintField("selected_heroes", selectedHeroes_, writer);
      PrintField("hero_state", heroState_, writer);
      PrintField("purchased_buffs", purchasedBuffs_, writer);
      PrintField("buffs", buffs_, writer);
      PrintField("box_open_count", hasBoxOpenCount, boxOpenCount_, writer);
      PrintField("battle_state", hasBattleState, battleState_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("tower_clear", hasTowerClear, towerClear_, writer);
      PrintField("end_tick", hasEndTick, endTick_, writer);
      PrintField("best_floor", hasBestFloor, bestFloor_, writer);
      PrintField("best_reward_string", hasBestRewardString, bestRewardString_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input into it and returns
    /// BuildParsed's frozen result; the overloads differ only in the input type and whether an
    /// extension registry is passed on to nested messages.
    /// </summary>
    public static TowerInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TowerInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TowerInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TowerInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TowerInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TowerInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message body, so several messages can
    /// follow each other on one stream.
    /// </summary>
    public static TowerInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TowerInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TowerInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TowerInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    #endregion
    /// <summary>
    /// Freezes the five lists so later Add or set calls on them fail; scalar fields need no
    /// freezing because only Builder writes them. Returns this so it can be chained, as in the
    /// default-instance initializer and BuildPartial.
    /// </summary>
    private TowerInfo MakeReadOnly() {
      selectedHeroes_.MakeReadOnly();
      heroState_.MakeReadOnly();
      purchasedBuffs_.MakeReadOnly();
      buffs_.MakeReadOnly();
      opponents_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) hand the message to a Builder without copying; the
    /// copy happens on the Builder's first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TowerInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Edits a TowerInfo using copy-on-write: result may point at a shared frozen message until an
    /// edit forces a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TowerInfo, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype or an already built
      /// message, and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TowerInfo result;
      
      /// <summary>
      /// Starts out sharing the empty default instance, so a builder that is never edited allocates
      /// nothing.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the given message instead of copying it; the flag makes the first edit copy it.
      /// </summary>
      internal Builder(TowerInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a fresh instance and copies the old fields into it. The flag
      /// is cleared before MergeFrom runs, because MergeFrom calls back into this method and would
      /// otherwise copy again instead of returning the new instance. If the original is the default
      /// instance, MergeFrom returns at once and the fresh instance stays empty.
      /// </summary>
      private TowerInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TowerInfo original = result;
          result = new TowerInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Asking for the message being built forces a writable copy, since the caller may change it.
      /// </summary>
      protected override TowerInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default instance rather than clearing
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a private one is copied into a new builder so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TowerInfo DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.TowerInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared, so it is returned as is and any later edit on this
      /// builder works on a copy. Calling it again without edits returns the same instance.
      /// </summary>
      public override TowerInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base implementation; a TowerInfo uses the
      /// field-by-field merge below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TowerInfo) {
          return MergeFrom((TowerInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Folds another message into this builder: set scalars overwrite, and lists append.
      /// </summary>
      public override Builder MergeFrom(TowerInfo other) {
        // Reference check against the shared empty message; a different empty instance still
        // passes, with the same outcome but after forcing a copy.
        if (other == global::JalmeRia.Protocol.TowerInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Only scalars set in other are taken: if this has Floor 3 and other has Floor unset,
        // Floor stays 3; if other has Floor 7, Floor becomes 7.
        if (other.HasFloor) {
          Floor = other.Floor;
        }
        if (other.HasRankingPoint) {
          RankingPoint = other.RankingPoint;
        }
        if (other.HasBuffPoint) {
          BuffPoint = other.BuffPoint;
        }
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.HasMyLeagueUserCount) {
          MyLeagueUserCount = other.MyLeagueUserCount;
        }
        // Lists are appended, not replaced: buffs [1] merged with other's [2, 3] gives [1, 2, 3],
        // and merging the same message twice repeats its entries.
        if (other.selectedHeroes_.Count != 0) {
          result.selectedHeroes_.Add(other.selectedHeroes_);
        }
        if (other.heroState_.Count != 0) {
          result.heroState_.Add(other.heroState_);
        }
        if (other.purchasedBuffs_.Count != 0) {
          result.purchasedBuffs_.Add(other.purchasedBuffs_);
        }
        if (other.buffs_.Count != 0) {
          result.buffs_.Add(other.buffs_);
        }
        if (other.HasBoxOpenCount) {
          BoxOpenCount = other.BoxOpenCount;
        }
        if (other.HasBattleState) {
          BattleState = other.BattleState;
        }
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.HasTowerClear) {
          TowerClear = other.TowerClear;
        }
        if (other.HasEndTick) {
          EndTick = other.EndTick;
        }
        if (other.HasBestFloor) {
          BestFloor = other.BestFloor;
        }
        if (other.HasBestRewardString) {
          BestRewardString = other.BestRewardString;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the input ends or an end-group tag appears, storing each one straight
      /// into result; a field that appears twice keeps its last scalar value, while list fields
      /// grow.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Must come first because the cases below write result's fields by reference and not
        // through the setters that would call it.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop and the message.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that names fields instead of numbering
          // them: the sorted name array is searched and the matching tag substituted, so "floor"
          // maps to ordinal 7 and then to tag 8. Names not found are handed to ParseUnknownField
          // and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_towerInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _towerInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // C# switch matching ignores case order, so default sitting before the numbered cases
          // changes nothing.
          switch (tag) {
            case 0: {
              // A zero tag that carries no field name cannot be decoded and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested inside a group; other
              // unknown tags are passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores the value through the reference and returns whether it read one,
              // and that result becomes the has flag.
              result.hasFloor = input.ReadInt32(ref result.floor_);
              break;
            }
            case 16: {
              result.hasRankingPoint = input.ReadInt32(ref result.rankingPoint_);
              break;
            }
            case 24: {
              result.hasBuffPoint = input.ReadInt32(ref result.buffPoint_);
              break;
            }
            case 32: {
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 40: {
              result.hasMyLeagueUserCount = input.ReadInt32(ref result.myLeagueUserCount_);
              break;
            }
            // Tag 48 is a single unpacked varint and tag 50 is field 6 as a packed
            // length-delimited block; both forms append to the same list. The same pairing applies
            // to 64/66 and 72/74.
            case 48:
            case 50: {
              input.ReadInt32Array(tag, field_name, result.selectedHeroes_);
              break;
            }
            case 58: {
              // Each occurrence is parsed as a new HeroState starting from its default instance
              // and appended.
              input.ReadMessageArray(tag, field_name, result.heroState_, global::JalmeRia.Protocol.HeroState.DefaultInstance, extensionRegistry);
              break;
            }
            case 64:
            case 66: {
              input.ReadInt32Array(tag, field_name, result.purchasedBuffs_);
              break;
            }
            case 72:
            case 74: {
              input.ReadInt32Array(tag, field_name, result.buffs_);
              break;
            }
            case 80: {
              result.hasBoxOpenCount = input.ReadInt32(ref result.boxOpenCount_);
              break;
            }
            case 88: {
              // ReadEnum returns false when the number is not a known TowerBattleState; this case
              // then leaves hasBattleState as it was and keeps the number nowhere.
              object unknown;
              if(input.ReadEnum(ref result.battleState_, out unknown)) {
                result.hasBattleState = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 98: {
              input.ReadMessageArray(tag, field_name, result.opponents_, global::JalmeRia.Protocol.OpponentInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 112: {
              result.hasTowerClear = input.ReadBool(ref result.towerClear_);
              break;
            }
            case 120: {
              result.hasEndTick = input.ReadInt64(ref result.endTick_);
              break;
            }
            case 128: {
              result.hasBestFloor = input.ReadInt32(ref result.bestFloor_);
              break;
            }
            case 138: {
              // Strings arrive length-delimited; reading one marks the field set even when it is
              // empty.
              result.hasBestRewardString = input.ReadString(ref result.bestRewardString_);
              break;
            }
          }
        }
        
        // Reached when the input ends without an end-group tag.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without calling PrepareBuilder, so reading never forces a
      /// copy; every setter and clear method does call it.
      /// </summary>
      public bool HasFloor {
        get { return result.hasFloor; }
      }
      public int Floor {
        get { return result.Floor; }
        set { SetFloor(value); }
      }
      /// <summary>
      /// Sets the value and the has flag together, so a set 0 is still written and compared.
      /// </summary>
      public Builder SetFloor(int value) {
        PrepareBuilder();
        result.hasFloor = true;
        result.floor_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so Floor reads 0 and the field is left out of
      /// WriteTo.
      /// </summary>
      public Builder ClearFloor() {
        PrepareBuilder();
        result.hasFloor = false;
        result.floor_ = 0;
        return this;
      }
      
      public bool HasRankingPoint {
        get { return result.hasRankingPoint; }
      }
      public int RankingPoint {
        get { return result.RankingPoint; }
        set { SetRankingPoint(value); }
      }
      public Builder SetRankingPoint(int value) {
        PrepareBuilder();
        result.hasRankingPoint = true;
        result.rankingPoint_ = value;
        return this;
      }
      public Builder ClearRankingPoint() {
        PrepareBuilder();
        result.hasRankingPoint = false;
        result.rankingPoint_ = 0;
        return this;
      }
      
      public bool HasBuffPoint {
        get { return result.hasBuffPoint; }
      }
      public int BuffPoint {
        get { return result.BuffPoint; }
        set { SetBuffPoint(value); }
      }
      public Builder SetBuffPoint(int value) {
        PrepareBuilder();
        result.hasBuffPoint = true;
        result.buffPoint_ = value;
        return this;
      }
      public Builder ClearBuffPoint() {
        PrepareBuilder();
        result.hasBuffPoint = false;
        result.buffPoint_ = 0;
        return this;
      }
      
      public bool HasMyRanking {
        get { return result.hasMyRanking; }
      }
      public int MyRanking {
        get { return result.MyRanking; }
        set { SetMyRanking(value); }
      }
      public Builder SetMyRanking(int value) {
        PrepareBuilder();
        result.hasMyRanking = true;
        result.myRanking_ = value;
        return this;
      }
      public Builder ClearMyRanking() {
        PrepareBuilder();
        result.hasMyRanking = false;
        result.myRanking_ = 0;
        return this;
      }
      
      public bool HasMyLeagueUserCount {
        get { return result.hasMyLeagueUserCount; }
      }
      public int MyLeagueUserCount {
        get { return result.MyLeagueUserCount; }
        set { SetMyLeagueUserCount(value); }
      }
      public Builder SetMyLeagueUserCount(int value) {
        PrepareBuilder();
        result.hasMyLeagueUserCount = true;
        result.myLeagueUserCount_ = value;
        return this;
      }
      public Builder ClearMyLeagueUserCount() {
        PrepareBuilder();
        result.hasMyLeagueUserCount = false;
        result.myLeagueUserCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns this builder's writable list, so a copy is made even when the caller only reads
      /// from it; edits made through it land in the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> SelectedHeroesList {
        get { return PrepareBuilder().selectedHeroes_; }
      }
      public int SelectedHeroesCount {
        get { return result.SelectedHeroesCount; }
      }
      public int GetSelectedHeroes(int index) {
        return result.GetSelectedHeroes(index);
      }
      /// <summary>
      /// The index must already exist in the list; use AddSelectedHeroes to grow it.
      /// </summary>
      public Builder SetSelectedHeroes(int index, int value) {
        PrepareBuilder();
        result.selectedHeroes_[index] = value;
        return this;
      }
      public Builder AddSelectedHeroes(int value) {
        PrepareBuilder();
        result.selectedHeroes_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in order to the existing entries.
      /// </summary>
      public Builder AddRangeSelectedHeroes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.selectedHeroes_.Add(values);
        return this;
      }
      public Builder ClearSelectedHeroes() {
        PrepareBuilder();
        result.selectedHeroes_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::JalmeRia.Protocol.HeroState> HeroStateList {
        get { return PrepareBuilder().heroState_; }
      }
      public int HeroStateCount {
        get { return result.HeroStateCount; }
      }
      public global::JalmeRia.Protocol.HeroState GetHeroState(int index) {
        return result.GetHeroState(index);
      }
      public Builder SetHeroState(int index, global::JalmeRia.Protocol.HeroState value) {
        // The null check runs before PrepareBuilder, so a rejected call leaves a shared result
        // uncopied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroState_[index] = value;
        return this;
      }
      public Builder SetHeroState(int index, global::JalmeRia.Protocol.HeroState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message built from the given builder, not the builder itself.
        result.heroState_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeroState(global::JalmeRia.Protocol.HeroState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroState_.Add(value);
        return this;
      }
      public Builder AddHeroState(global::JalmeRia.Protocol.HeroState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroState_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every message from the sequence after any already present.
      /// </summary>
      public Builder AddRangeHeroState(scg::IEnumerable<global::JalmeRia.Protocol.HeroState> values) {
        PrepareBuilder();
        result.heroState_.Add(values);
        return this;
      }
      public Builder ClearHeroState() {
        PrepareBuilder();
        result.heroState_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> PurchasedBuffsList {
        get { return PrepareBuilder().purchasedBuffs_; }
      }
      public int PurchasedBuffsCount {
        get { return result.PurchasedBuffsCount; }
      }
      public int GetPurchasedBuffs(int index) {
        return result.GetPurchasedBuffs(index);
      }
      public Builder SetPurchasedBuffs(int index, int value) {
        PrepareBuilder();
        result.purchasedBuffs_[index] = value;
        return this;
      }
      public Builder AddPurchasedBuffs(int value) {
        PrepareBuilder();
        result.purchasedBuffs_.Add(value);
        return this;
      }
      public Builder AddRangePurchasedBuffs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.purchasedBuffs_.Add(values);
        return this;
      }
      public Builder ClearPurchasedBuffs() {
        PrepareBuilder();
        result.purchasedBuffs_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> BuffsList {
        get { return PrepareBuilder().buffs_; }
      }
      public int BuffsCount {
        get { return result.BuffsCount; }
      }
      public int GetBuffs(int index) {
        return result.GetBuffs(index);
      }
      public Builder SetBuffs(int index, int value) {
        PrepareBuilder();
        result.buffs_[index] = value;
        return this;
      }
      public Builder AddBuffs(int value) {
        PrepareBuilder();
        result.buffs_.Add(value);
        return this;
      }
      public Builder AddRangeBuffs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.buffs_.Add(values);
        return this;
      }
      public Builder ClearBuffs() {
        PrepareBuilder();
        result.buffs_.Clear();
        return this;
      }
      
      public bool HasBoxOpenCount {
        get { return result.hasBoxOpenCount; }
      }
      public int BoxOpenCount {
        get { return result.BoxOpenCount; }
        set { SetBoxOpenCount(value); }
      }
      public Builder SetBoxOpenCount(int value) {
        PrepareBuilder();
        result.hasBoxOpenCount = true;
        result.boxOpenCount_ = value;
        return this;
      }
      public Builder ClearBoxOpenCount() {
        PrepareBuilder();
        result.hasBoxOpenCount = false;
        result.boxOpenCount_ = 0;
        return this;
      }
      
      public bool HasBattleState {
        get { return result.hasBattleState; }
      }
      public global::JalmeRia.Protocol.TowerBattleState BattleState {
        get { return result.BattleState; }
        set { SetBattleState(value); }
      }
      /// <summary>
      /// Enum setter takes any TowerBattleState value and marks the field set.
      /// </summary>
      public Builder SetBattleState(global::JalmeRia.Protocol.TowerBattleState value) {
        PrepareBuilder();
        result.hasBattleState = true;
        result.battleState_ = value;
        return this;
      }
      public Builder ClearBattleState() {
        PrepareBuilder();
        result.hasBattleState = false;
        // Resets the value to TowerBattleState.Select1, which is what BattleState then returns
        // while HasBattleState is false.
        result.battleState_ = global::JalmeRia.Protocol.TowerBattleState.Select1;
        return this;
      }
      
      public pbc::IPopsicleList<global::JalmeRia.Protocol.OpponentInfo> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      public int OpponentsCount {
        get { return result.OpponentsCount; }
      }
      public global::JalmeRia.Protocol.OpponentInfo GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      public Builder SetOpponents(int index, global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
      public Builder SetOpponents(int index, global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOpponents(global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_.Add(value);
        return this;
      }
      public Builder AddOpponents(global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeOpponents(scg::IEnumerable<global::JalmeRia.Protocol.OpponentInfo> values) {
        PrepareBuilder();
        result.opponents_.Add(values);
        return this;
      }
      public Builder ClearOpponents() {
        PrepareBuilder();
        result.opponents_.Clear();
        return this;
      }
      
      public bool HasTowerClear {
        get { return result.hasTowerClear; }
      }
      public bool TowerClear {
        get { return result.TowerClear; }
        set { SetTowerClear(value); }
      }
      public Builder SetTowerClear(bool value) {
        PrepareBuilder();
        result.hasTowerClear = true;
        result.towerClear_ = value;
        return this;
      }
      public Builder ClearTowerClear() {
        PrepareBuilder();
        result.hasTowerClear = false;
        result.towerClear_ = false;
        return this;
      }
      
      public bool HasEndTick {
        get { return result.hasEndTick; }
      }
      public long EndTick {
        get { return result.EndTick; }
        set { SetEndTick(value); }
      }
      /// <summary>
      /// Sets the 64-bit value and marks it present.
      /// </summary>
      public Builder SetEndTick(long value) {
        PrepareBuilder();
        result.hasEndTick = true;
        result.endTick_ = value;
        return this;
      }
      public Builder ClearEndTick() {
        PrepareBuilder();
        result.hasEndTick = false;
        result.endTick_ = 0L;
        return this;
      }
      
      public bool HasBestFloor {
        get { return result.hasBestFloor; }
      }
      public int BestFloor {
        get { return result.BestFloor; }
        set { SetBestFloor(value); }
      }
      public Builder SetBestFloor(int value) {
        PrepareBuilder();
        result.hasBestFloor = true;
        result.bestFloor_ = value;
        return this;
      }
      public Builder ClearBestFloor() {
        PrepareBuilder();
        result.hasBestFloor = false;
        result.bestFloor_ = 0;
        return this;
      }
      
      public bool HasBestRewardString {
        get { return result.hasBestRewardString; }
      }
      public string BestRewardString {
        get { return result.BestRewardString; }
        set { SetBestRewardString(value); }
      }
      public Builder SetBestRewardString(string value) {
        // Null is rejected, but an empty string is accepted and counts as set.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBestRewardString = true;
        result.bestRewardString_ = value;
        return this;
      }
      public Builder ClearBestRewardString() {
        PrepareBuilder();
        result.hasBestRewardString = false;
        // Resets to the empty string so the getter keeps returning a non-null value.
        result.bestRewardString_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reading Web.Descriptor makes sure Web's static initialization has run before TowerInfo is
    /// first used; the comparison's result is discarded.
    /// </summary>
    static TowerInfo() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
