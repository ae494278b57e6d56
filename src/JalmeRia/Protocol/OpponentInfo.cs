/*
 * Defines OpponentInfo, a Protocol Buffers lite message describing another player, and its mutable
 * Builder. The message covers identity, a hero team, ranking, craft and plunder timings, and a
 * tower floor. Data enters through ParseFrom, which runs the Builder's stream MergeFrom loop and
 * freezes the result, or through Builder setters followed by a build. It leaves through WriteTo,
 * which first caches SerializedSize and then emits each set field in ascending field-number order.
 * Each single-valued field pairs a value with a has flag, and that flag, not the value, decides
 * whether the field is written, hashed, compared, printed or merged. The Builder is copy-on-write:
 * it shares a frozen message until its first change, then works on a private copy that it freezes
 * again when it builds.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  #region Messages
  /// <summary>
  /// Instances have no public setters and MakeReadOnly freezes the hero list, so a message coming
  /// out of a builder or a parse does not change afterward. The private constructor leaves Builder
  /// and ParseFrom as the only ways to obtain a populated instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpponentInfo : pb::GeneratedMessageLite<OpponentInfo, OpponentInfo.Builder> {
    private OpponentInfo() { }

    /// <summary>
    /// Shared empty message: every flag false, strings empty, hero list empty and frozen. Builders
    /// start from it, and MergeFrom(OpponentInfo) treats a reference to it as a no-op, so it must
    /// never be mutated.
    /// </summary>
    private static readonly OpponentInfo defaultInstance = new OpponentInfo().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because the stream MergeFrom looks them up with
    /// Array.BinarySearch; adding a name out of order breaks that lookup. WriteTo indexes this
    /// array by position, so field_names[16] is user_idx.
    /// </summary>
    private static readonly string[] _opponentInfoFieldNames = new string[] { "craft_end_tick", "craft_time", "craft_type", "introduction", "leader_hero_id", "leader_hero_star", "nickname", "plunder_idx", "plunder_state", "plunder_time_tick", "ranking", "ranking_point", "team", "team_attack_power", "team_defense_power", "tower_floor", "user_idx", "user_level", "vip_level" };
    /// <summary>
    /// Wire tags parallel to the name array by index, each equal to field number × 8 + wire type.
    /// user_idx is field 1 with varint type 0, giving 8; team is field 12 with length-delimited
    /// type 2, giving 98. Editing one array without the other maps names to the wrong fields.
    /// </summary>
    private static readonly uint[] _opponentInfoFieldTags = new uint[] { 144, 136, 128, 58, 40, 48, 18, 168, 152, 160, 72, 80, 98, 104, 112, 176, 8, 32, 120 };

    /// <summary>Field number for the "user_idx" field.</summary>
    public const int UserIdxFieldNumber = 1;

    /// <summary>
    /// Each hasX flag records an explicit set, independent of the value: a field set to 0 is still
    /// serialized, while a cleared one is not.
    /// </summary>
    private bool hasUserIdx;
    private long userIdx_;

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 2;

    private bool hasNickname;

    /// <summary>Field number for the "user_level" field.</summary>
    public const int UserLevelFieldNumber = 4;

    private bool hasUserLevel;
    private int userLevel_;

    /// <summary>Field number for the "leader_hero_id" field.</summary>
    public const int LeaderHeroIdFieldNumber = 5;

    private bool hasLeaderHeroId;
    private int leaderHeroId_;

    /// <summary>Field number for the "leader_hero_star" field.</summary>
    public const int LeaderHeroStarFieldNumber = 6;

    private bool hasLeaderHeroStar;
    private int leaderHeroStar_;

    /// <summary>Field number for the "introduction" field.</summary>
    public const int IntroductionFieldNumber = 7;

    private bool hasIntroduction;

    /// <summary>Field number for the "ranking" field.</summary>
    public const int RankingFieldNumber = 9;

    private bool hasRanking;
    private int ranking_;

    /// <summary>Field number for the "ranking_point" field.</summary>
    public const int RankingPointFieldNumber = 10;

    private bool hasRankingPoint;
    private int rankingPoint_;

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 12;

    /// <summary>Field number for the "team_attack_power" field.</summary>
    public const int TeamAttackPowerFieldNumber = 13;

    private bool hasTeamAttackPower;
    private int teamAttackPower_;

    /// <summary>Field number for the "team_defense_power" field.</summary>
    public const int TeamDefensePowerFieldNumber = 14;

    private bool hasTeamDefensePower;
    private int teamDefensePower_;

    /// <summary>Field number for the "vip_level" field.</summary>
    public const int VipLevelFieldNumber = 15;

    private bool hasVipLevel;
    private int vipLevel_;

    /// <summary>Field number for the "craft_type" field.</summary>
    public const int CraftTypeFieldNumber = 16;

    private bool hasCraftType;
    private int craftType_;

    /// <summary>Field number for the "craft_time" field.</summary>
    public const int CraftTimeFieldNumber = 17;

    private bool hasCraftTime;
    private int craftTime_;

    /// <summary>Field number for the "craft_end_tick" field.</summary>
    public const int CraftEndTickFieldNumber = 18;

    private bool hasCraftEndTick;
    private long craftEndTick_;

    /// <summary>Field number for the "plunder_state" field.</summary>
    public const int PlunderStateFieldNumber = 19;

    private bool hasPlunderState;
    /// <summary>
    /// Becomes set only through SetPlunderState, a merge, or a wire value that ReadEnum recognizes.
    /// </summary>
    private global::JalmeRia.Protocol.PlunderState plunderState_;

    /// <summary>Field number for the "plunder_time_tick" field.</summary>
    public const int PlunderTimeTickFieldNumber = 20;

    private bool hasPlunderTimeTick;
    private long plunderTimeTick_;

    /// <summary>Field number for the "plunder_idx" field.</summary>
    public const int PlunderIdxFieldNumber = 21;

    private bool hasPlunderIdx;
    private long plunderIdx_;

    /// <summary>Field number for the "tower_floor" field.</summary>
    public const int TowerFloorFieldNumber = 22;

    private bool hasTowerFloor;
    private long towerFloor_;

    /// <summary>
    /// Strings start empty rather than null, so Nickname and Introduction return an empty string
    /// when unset. The has flag is what tells an unset field from one explicitly set to the empty
    /// string.
    /// </summary>
    private string nickname_ = string.Empty;
    private string introduction_ = string.Empty;
    /// <summary>
    /// The repeated hero list has no has flag; an empty list means absent and is skipped by
    /// WriteTo. It stays mutable while a builder owns this instance and is frozen by MakeReadOnly.
    /// </summary>
    private pbc::PopsicleList<global::JalmeRia.Protocol.Hero> team_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Hero>();
    /// <summary>
    /// Cached byte size, where -1 means not yet computed. Once filled it is returned without
    /// looking at the fields again, so it relies on the fields not changing after the size has been
    /// read.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Returns the same instance on every call, which is what makes the reference comparison in
    /// MergeFrom(OpponentInfo) meaningful.
    /// </summary>
    public static OpponentInfo DefaultInstance {
      get { return defaultInstance; }
    }

    public override OpponentInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Lets the generic base class hand back the concrete type without a cast.
    /// </summary>
    protected override OpponentInfo ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Getters read fields directly and never allocate. An unset field returns its default (0, 0L
    /// or an empty string), so check the matching HasX before trusting a zero.
    /// </summary>
    public bool HasUserIdx {
      get { return hasUserIdx; }
    }
    public long UserIdx {
      get { return userIdx_; }
    }

    public bool HasNickname {
      get { return hasNickname; }
    }
    public string Nickname {
      get { return nickname_; }
    }

    public bool HasUserLevel {
      get { return hasUserLevel; }
    }
    public int UserLevel {
      get { return userLevel_; }
    }

    public bool HasLeaderHeroId {
      get { return hasLeaderHeroId; }
    }
    public int LeaderHeroId {
      get { return leaderHeroId_; }
    }

    public bool HasLeaderHeroStar {
      get { return hasLeaderHeroStar; }
    }
    public int LeaderHeroStar {
      get { return leaderHeroStar_; }
    }

    public bool HasIntroduction {
      get { return hasIntroduction; }
    }
    public string Introduction {
      get { return introduction_; }
    }

    public bool HasRanking {
      get { return hasRanking; }
    }
    public int Ranking {
      get { return ranking_; }
    }

    public bool HasRankingPoint {
      get { return hasRankingPoint; }
    }
    public int RankingPoint {
      get { return rankingPoint_; }
    }

    /// <summary>
    /// Returns the internal list itself rather than a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::JalmeRia.Protocol.Hero> TeamList {
      get { return team_; }
    }
    public int TeamCount {
      get { return team_.Count; }
    }
    /// <summary>
    /// Reads by position from the same list TeamList exposes; valid indexes run from 0 to TeamCount
    /// - 1.
    /// </summary>
    public global::JalmeRia.Protocol.Hero GetTeam(int index) {
      return team_[index];
    }

    public bool HasTeamAttackPower {
      get { return hasTeamAttackPower; }
    }
    public int TeamAttackPower {
      get { return teamAttackPower_; }
    }

    public bool HasTeamDefensePower {
      get { return hasTeamDefensePower; }
    }
    public int TeamDefensePower {
      get { return teamDefensePower_; }
    }

    public bool HasVipLevel {
      get { return hasVipLevel; }
    }
    public int VipLevel {
      get { return vipLevel_; }
    }

    public bool HasCraftType {
      get { return hasCraftType; }
    }
    public int CraftType {
      get { return craftType_; }
    }

    public bool HasCraftTime {
      get { return hasCraftTime; }
    }
    public int CraftTime {
      get { return craftTime_; }
    }

    public bool HasCraftEndTick {
      get { return hasCraftEndTick; }
    }
    public long CraftEndTick {
      get { return craftEndTick_; }
    }

    public bool HasPlunderState {
      get { return hasPlunderState; }
    }
    public global::JalmeRia.Protocol.PlunderState PlunderState {
      get { return plunderState_; }
    }

    public bool HasPlunderTimeTick {
      get { return hasPlunderTimeTick; }
    }
    public long PlunderTimeTick {
      get { return plunderTimeTick_; }
    }

    public bool HasPlunderIdx {
      get { return hasPlunderIdx; }
    }
    public long PlunderIdx {
      get { return plunderIdx_; }
    }

    public bool HasTowerFloor {
      get { return hasTowerFloor; }
    }
    public long TowerFloor {
      get { return towerFloor_; }
    }

    /// <summary>
    /// No field is treated as required, so any mix of set and unset fields counts as a complete
    /// message.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in ascending field-number order, passing each field's number, its name
    /// from the sorted name array and its value. The hero list goes out as one repeated-message
    /// field, and plunder_state as an enum.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _opponentInfoFieldNames;
      if (hasUserIdx) {
        // Field number 1 pairs with field_names[16], which is "user_idx" in the sorted array;
        // every call below pairs a number with the name at its sorted index in the same way.
        output.WriteInt64(1, field_names[16], UserIdx);
      }
      if (hasNickname) {
        output.WriteString(2, field_names[6], Nickname);
      }
      if (hasUserLevel) {
        output.WriteInt32(4, field_names[17], UserLevel);
      }
      if (hasLeaderHeroId) {
        output.WriteInt32(5, field_names[4], LeaderHeroId);
      }
      if (hasLeaderHeroStar) {
        output.WriteInt32(6, field_names[5], LeaderHeroStar);
      }
      if (hasIntroduction) {
        output.WriteString(7, field_names[3], Introduction);
      }
      if (hasRanking) {
        output.WriteInt32(9, field_names[10], Ranking);
      }
      if (hasRankingPoint) {
        output.WriteInt32(10, field_names[11], RankingPoint);
      }
      // A count check stands in for a has flag here, so an empty hero list produces no output at
      // all.
      if (team_.Count > 0) {
        output.WriteMessageArray(12, field_names[12], team_);
      }
      if (hasTeamAttackPower) {
        output.WriteInt32(13, field_names[13], TeamAttackPower);
      }
      if (hasTeamDefensePower) {
        output.WriteInt32(14, field_names[14], TeamDefensePower);
      }
      if (hasVipLevel) {
        output.WriteInt32(15, field_names[18], VipLevel);
      }
      if (hasCraftType) {
        output.WriteInt32(16, field_names[2], CraftType);
      }
      if (hasCraftTime) {
        output.WriteInt32(17, field_names[1], CraftTime);
      }
      if (hasCraftEndTick) {
        output.WriteInt64(18, field_names[0], CraftEndTick);
      }
      if (hasPlunderState) {
        // The int cast supplies the number put on the wire, and the enum value travels alongside
        // it.
        output.WriteEnum(19, field_names[8], (int) PlunderState, PlunderState);
      }
      if (hasPlunderTimeTick) {
        output.WriteInt64(20, field_names[9], PlunderTimeTick);
      }
      if (hasPlunderIdx) {
        output.WriteInt64(21, field_names[7], PlunderIdx);
      }
      if (hasTowerFloor) {
        output.WriteInt64(22, field_names[15], TowerFloor);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present and otherwise lets CalcSerializedSize compute and cache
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
    /// Sums the tag size plus the encoded value size for each set field, using exactly the
    /// conditions WriteTo uses; if a field is added to one method and not the other, the size stops
    /// matching the bytes written. With only user_idx = 1 set, the result is 1 tag byte plus 1
    /// varint byte, so 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasUserIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, UserIdx);
      }
      if (hasNickname) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Nickname);
      }
      if (hasUserLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, UserLevel);
      }
      if (hasLeaderHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, LeaderHeroId);
      }
      if (hasLeaderHeroStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, LeaderHeroStar);
      }
      if (hasIntroduction) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Introduction);
      }
      if (hasRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, Ranking);
      }
      if (hasRankingPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, RankingPoint);
      }
      // Each hero adds its own tag, length prefix and body size; an empty list adds nothing.
      foreach (global::JalmeRia.Protocol.Hero element in TeamList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      if (hasTeamAttackPower) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, TeamAttackPower);
      }
      if (hasTeamDefensePower) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, TeamDefensePower);
      }
      if (hasVipLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, VipLevel);
      }
      if (hasCraftType) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, CraftType);
      }
      if (hasCraftTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, CraftTime);
      }
      if (hasCraftEndTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(18, CraftEndTick);
      }
      if (hasPlunderState) {
        size += pb::CodedOutputStream.ComputeEnumSize(19, (int) PlunderState);
      }
      if (hasPlunderTimeTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(20, PlunderTimeTick);
      }
      if (hasPlunderIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(21, PlunderIdx);
      }
      if (hasTowerFloor) {
        size += pb::CodedOutputStream.ComputeInt64Size(22, TowerFloor);
      }
      // Stores the total so later SerializedSize calls skip this walk.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field and of each hero, so
    /// unset fields never affect the result. XOR ignores order, so teams that differ only in hero
    /// order hash alike even though Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUserIdx) hash ^= userIdx_.GetHashCode();
      if (hasNickname) hash ^= nickname_.GetHashCode();
      if (hasUserLevel) hash ^= userLevel_.GetHashCode();
      if (hasLeaderHeroId) hash ^= leaderHeroId_.GetHashCode();
      if (hasLeaderHeroStar) hash ^= leaderHeroStar_.GetHashCode();
      if (hasIntroduction) hash ^= introduction_.GetHashCode();
      if (hasRanking) hash ^= ranking_.GetHashCode();
      if (hasRankingPoint) hash ^= rankingPoint_.GetHashCode();
      foreach(Hero i in team_)
        hash ^= i.GetHashCode();
      if (hasTeamAttackPower) hash ^= teamAttackPower_.GetHashCode();
      if (hasTeamDefensePower) hash ^= teamDefensePower_.GetHashCode();
      if (hasVipLevel) hash ^= vipLevel_.GetHashCode();
      if (hasCraftType) hash ^= craftType_.GetHashCode();
      if (hasCraftTime) hash ^= craftTime_.GetHashCode();
      if (hasCraftEndTick) hash ^= craftEndTick_.GetHashCode();
      if (hasPlunderState) hash ^= plunderState_.GetHashCode();
      if (hasPlunderTimeTick) hash ^= plunderTimeTick_.GetHashCode();
      if (hasPlunderIdx) hash ^= plunderIdx_.GetHashCode();
      if (hasTowerFloor) hash ^= towerFloor_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal when every has flag matches and the set fields hold matching values.
    /// Unset values are never compared, so a cleared field equals one that was never set. Heroes
    /// must match in count and order, and any object that is not an OpponentInfo, null included,
    /// gives false.
    /// </summary>
    public override bool Equals(object obj) {
      OpponentInfo other = obj as OpponentInfo;
      if (other == null)
        return false;
      // The has flags must agree first; values are compared only when both sides hold one.
      if (hasUserIdx != other.hasUserIdx || (hasUserIdx && !userIdx_.Equals(other.userIdx_))) return false;
      if (hasNickname != other.hasNickname || (hasNickname && !nickname_.Equals(other.nickname_))) return false;
      if (hasUserLevel != other.hasUserLevel || (hasUserLevel && !userLevel_.Equals(other.userLevel_))) return false;
      if (hasLeaderHeroId != other.hasLeaderHeroId || (hasLeaderHeroId && !leaderHeroId_.Equals(other.leaderHeroId_))) return false;
      if (hasLeaderHeroStar != other.hasLeaderHeroStar || (hasLeaderHeroStar && !leaderHeroStar_.Equals(other.leaderHeroStar_))) return false;
      if (hasIntroduction != other.hasIntroduction || (hasIntroduction && !introduction_.Equals(other.introduction_))) return false;
      if (hasRanking != other.hasRanking || (hasRanking && !ranking_.Equals(other.ranking_))) return false;
      if (hasRankingPoint != other.hasRankingPoint || (hasRankingPoint && !rankingPoint_.Equals(other.rankingPoint_))) return false;
      // Compares the hero counts first so the indexed loop below cannot run past the other list.
      if(team_.Count != other.team_.Count) return false;
      for (int ix=0;ix < team_.Count; ix++)
        if(!team_[ix].Equals(other.team_[ix])) return false;
      if (hasTeamAttackPower != other.hasTeamAttackPower || (hasTeamAttackPower && !teamAttackPower_.Equals(other.teamAttackPower_))) return false;
      if (hasTeamDefensePower != other.hasTeamDefensePower || (hasTeamDefensePower && !teamDefensePower_.Equals(other.teamDefensePower_))) return false;
      if (hasVipLevel != other.hasVipLevel || (hasVipLevel && !vipLevel_.Equals(other.vipLevel_))) return false;
      if (hasCraftType != other.hasCraftType || (hasCraftType && !craftType_.Equals(other.craftType_))) return false;
      if (hasCraftTime != other.hasCraftTime || (hasCraftTime && !craftTime_.Equals(other.craftTime_))) return false;
      if (hasCraftEndTick != other.hasCraftEndTick || (hasCraftEndTick && !craftEndTick_.Equals(other.craftEndTick_))) return false;
      if (hasPlunderState != other.hasPlunderState || (hasPlunderState && !plunderState_.Equals(other.plunderState_))) return false;
      if (hasPlunderTimeTick != other.hasPlunderTimeTick || (hasPlunderTimeTick && !plunderTimeTick_.Equals(other.plunderTimeTick_))) return false;
      if (hasPlunderIdx != other.hasPlunderIdx || (hasPlunderIdx && !plunderIdx_.Equals(other.plunderIdx_))) return false;
      if (hasTowerFloor != other.hasTowerFloor || (hasTowerFloor && !towerFloor_.Equals(other.towerFloor_))) return false;
      return true;
    }

    /// <summary>
    /// Writes a text form in field-number order, passing each field's name, has flag and value to
    /// the base PrintField. The hero list uses the list overload, which takes no flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_idx", hasUserIdx, userIdx_, writer);
      PrintField("nickname", hasNickname, nickname_, writer);
      PrintField("user_level", hasUserLevel, userLevel_, writer);
      PrintField("leader_hero_id", hasLeaderHeroId, leaderHeroId_, writer);
      PrintField("leader_hero_star", hasLeaderHeroStar, leaderHeroStar_, writer);
      PrintField("introduction", hasIntroduction, introduction_, writer);
      PrintField("ranking", hasRanking, ranking_, writer);
      PrintField("ranking_point", hasRankingPoint, rankingPoint_, writer);
      PrintField("team", team_, writer);
      PrintField("team_attack_power", hasTeamAttackPower, teamAttackPower_, writer);
      PrintField("team_defense_power", hasTeamDefensePower, teamDefensePower_, writer);
      PrintField("vip_level", hasVipLevel, vipLevel_, writer);
      PrintField("craft_type", hasCraftType, craftType_, writer);
      PrintField("craft_time", hasCraftTime, craftTime_, writer);
      PrintField("craft_end_tick", hasCraftEndTick, craftEndTick_, writer);
      PrintField("plunder_state", hasPlunderState, plunderState_, writer);
      PrintField("plunder_time_tick", hasPlunderTimeTick, plunderTimeTick_, writer);
      PrintField("plunder_idx", hasPlunderIdx, plunderIdx_, writer);
      PrintField("tower_floor", hasTowerFloor, towerFloor_, writer);
    }
    #region MessageLite-equivalent methods

    /// <summary>
    /// Each ParseFrom overload follows the same path: a fresh Builder merges the whole input, then
    /// BuildParsed freezes the message and returns it. Overloads that take an ExtensionRegistry
    /// pass it into the merge; the ICodedInputStream overload without one ends up with
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static OpponentInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message body, so several messages can sit one after another
    /// in a single stream.
    /// </summary>
    public static OpponentInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static OpponentInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static OpponentInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion

    /// <summary>
    /// Freezes the hero list and returns this so the call can be chained, as in the defaultInstance
    /// initializer and BuildPartial. Scalar fields need no freezing because only the Builder
    /// assigns them.
    /// </summary>
    private OpponentInfo MakeReadOnly() {
      team_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message, which the new builder shares until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OpponentInfo prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Mutable counterpart of OpponentInfo. It holds one OpponentInfo in result and a flag saying
    /// whether that instance is frozen and possibly shared. Every mutator calls PrepareBuilder
    /// first, which swaps in a private copy when the flag is set, so built messages and prototypes
    /// are left unchanged. Setters return the builder for chaining.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<OpponentInfo, Builder> {
      /// <summary>
      /// True while result is the default instance, a prototype, or something already built; any
      /// write must be preceded by a copy.
      /// </summary>
      private bool resultIsReadOnly;
      private OpponentInfo result;

      public Builder() {
        // Starts frozen on the shared default, so a builder that is never changed allocates
        // nothing.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it. PrepareBuilder makes the copy on the first
      /// change, so ToBuilder costs nothing when nothing is modified.
      /// </summary>
      internal Builder(OpponentInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs because MergeFrom,
      /// and the setters it calls, invoke PrepareBuilder again; with the flag still set, each of
      /// those calls would allocate another copy and recurse without end. When original is the
      /// default instance, MergeFrom returns at once and leaves a fresh empty message.
      /// </summary>
      private OpponentInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          OpponentInfo original = result;
          result = new OpponentInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Handing out the message under construction counts as a write, so it forces a private copy
      /// first.
      /// </summary>
      protected override OpponentInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all state by pointing back at the shared default instance, with no copy; the next
      /// change allocates again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can be shared by both builders because each copies before writing. A
      /// mutable one is copied through MergeFrom so the two builders never write into the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override OpponentInfo DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.OpponentInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current instance, marks it read-only and returns it, so later changes through
      /// this builder copy it and leave the returned message untouched. When result is already
      /// frozen, as with a fresh builder's default instance, it is returned as is without
      /// allocating.
      /// </summary>
      public override OpponentInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Sends an OpponentInfo to the typed overload and passes any other message type to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is OpponentInfo) {
          return MergeFrom((OpponentInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Overwrites each field that is set in other and keeps all the rest; unset fields in other
      /// never clear anything here. Heroes are appended rather than replaced, so merging 3 heroes
      /// into a builder holding 2 leaves 5. The reference check against the default instance skips
      /// both the work and the copy when other carries nothing.
      /// </summary>
      public override Builder MergeFrom(OpponentInfo other) {
        if (other == global::JalmeRia.Protocol.OpponentInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserIdx) {
          UserIdx = other.UserIdx;
        }
        if (other.HasNickname) {
          Nickname = other.Nickname;
        }
        if (other.HasUserLevel) {
          UserLevel = other.UserLevel;
        }
        if (other.HasLeaderHeroId) {
          LeaderHeroId = other.LeaderHeroId;
        }
        if (other.HasLeaderHeroStar) {
          LeaderHeroStar = other.LeaderHeroStar;
        }
        if (other.HasIntroduction) {
          Introduction = other.Introduction;
        }
        if (other.HasRanking) {
          Ranking = other.Ranking;
        }
        if (other.HasRankingPoint) {
          RankingPoint = other.RankingPoint;
        }
        // Appends other's heroes after the existing ones by writing the list directly, because no
        // single setter covers the whole list.
        if (other.team_.Count != 0) {
          result.team_.Add(other.team_);
        }
        if (other.HasTeamAttackPower) {
          TeamAttackPower = other.TeamAttackPower;
        }
        if (other.HasTeamDefensePower) {
          TeamDefensePower = other.TeamDefensePower;
        }
        if (other.HasVipLevel) {
          VipLevel = other.VipLevel;
        }
        if (other.HasCraftType) {
          CraftType = other.CraftType;
        }
        if (other.HasCraftTime) {
          CraftTime = other.CraftTime;
        }
        if (other.HasCraftEndTick) {
          CraftEndTick = other.CraftEndTick;
        }
        if (other.HasPlunderState) {
          PlunderState = other.PlunderState;
        }
        if (other.HasPlunderTimeTick) {
          PlunderTimeTick = other.PlunderTimeTick;
        }
        if (other.HasPlunderIdx) {
          PlunderIdx = other.PlunderIdx;
        }
        if (other.HasTowerFloor) {
          TowerFloor = other.TowerFloor;
        }
        return this;
      }
      
      /// <summary>
      /// Binary input with no extensions uses the empty registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, storing each known field in result and
      /// setting its has flag from the reader's success result. A field that appears twice keeps
      /// the last value, except heroes, which accumulate. An end-group tag returns early, which
      /// ends this message when it is nested inside a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name rather
          // than number. The name is looked up in the sorted name array and turned into the binary
          // tag: "team" sits at index 12 and maps to tag 98. Names that are not found go to
          // ParseUnknownField, and the loop moves on to the next tag.
          if(tag == 0 && field_name != null) {
            // Ordinal comparison matches the order the name array is sorted in; a culture-aware
            // comparer could order names differently and miss entries.
            int field_ordinal = global::System.Array.BinarySearch(_opponentInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _opponentInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name can never be valid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Unknown tags, including those for field numbers not declared here, are handed to
            // ParseUnknownField so the rest of the input remains readable.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has flag takes the reader's success result, so a field is marked set only when
              // its value was actually read.
              result.hasUserIdx = input.ReadInt64(ref result.userIdx_);
              break;
            }
            case 18: {
              result.hasNickname = input.ReadString(ref result.nickname_);
              break;
            }
            case 32: {
              result.hasUserLevel = input.ReadInt32(ref result.userLevel_);
              break;
            }
            case 40: {
              result.hasLeaderHeroId = input.ReadInt32(ref result.leaderHeroId_);
              break;
            }
            case 48: {
              result.hasLeaderHeroStar = input.ReadInt32(ref result.leaderHeroStar_);
              break;
            }
            case 58: {
              result.hasIntroduction = input.ReadString(ref result.introduction_);
              break;
            }
            case 72: {
              result.hasRanking = input.ReadInt32(ref result.ranking_);
              break;
            }
            case 80: {
              result.hasRankingPoint = input.ReadInt32(ref result.rankingPoint_);
              break;
            }
            // Reads one or more hero messages into result.team_, appending them to any heroes
            // already there.
            case 98: {
              input.ReadMessageArray(tag, field_name, result.team_, global::JalmeRia.Protocol.Hero.DefaultInstance, extensionRegistry);
              break;
            }
            case 104: {
              result.hasTeamAttackPower = input.ReadInt32(ref result.teamAttackPower_);
              break;
            }
            case 112: {
              result.hasTeamDefensePower = input.ReadInt32(ref result.teamDefensePower_);
              break;
            }
            case 120: {
              result.hasVipLevel = input.ReadInt32(ref result.vipLevel_);
              break;
            }
            case 128: {
              result.hasCraftType = input.ReadInt32(ref result.craftType_);
              break;
            }
            case 136: {
              result.hasCraftTime = input.ReadInt32(ref result.craftTime_);
              break;
            }
            case 144: {
              result.hasCraftEndTick = input.ReadInt64(ref result.craftEndTick_);
              break;
            }
            // hasPlunderState is set only when ReadEnum reports a recognized value; for any other
            // number the flag keeps its previous state.
            case 152: {
              object unknown;
              if(input.ReadEnum(ref result.plunderState_, out unknown)) {
                result.hasPlunderState = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 160: {
              result.hasPlunderTimeTick = input.ReadInt64(ref result.plunderTimeTick_);
              break;
            }
            case 168: {
              result.hasPlunderIdx = input.ReadInt64(ref result.plunderIdx_);
              break;
            }
            case 176: {
              result.hasTowerFloor = input.ReadInt64(ref result.towerFloor_);
              break;
            }
          }
        }
        
        
        // Reached when the input runs out; an end-group tag returns earlier.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasUserIdx {
        get { return result.hasUserIdx; }
      }
      public long UserIdx {
        get { return result.UserIdx; }
        set { SetUserIdx(value); }
      }
      /// <summary>
      /// Every SetX copies on write, then stores the value and raises its has flag, so even 0 or an
      /// empty string is written out afterward.
      /// </summary>
      public Builder SetUserIdx(long value) {
        // PrepareBuilder must come before the assignment; writing first would change a frozen,
        // possibly shared message.
        PrepareBuilder();
        result.hasUserIdx = true;
        result.userIdx_ = value;
        return this;
      }
      /// <summary>
      /// Every ClearX lowers the has flag and restores the field's default, so the field drops out
      /// of WriteTo, Equals, GetHashCode and later merges.
      /// </summary>
      public Builder ClearUserIdx() {
        PrepareBuilder();
        result.hasUserIdx = false;
        result.userIdx_ = 0L;
        return this;
      }
      
      public bool HasNickname {
        get { return result.hasNickname; }
      }
      public string Nickname {
        get { return result.Nickname; }
        set { SetNickname(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made; ClearNickname is the way to unset the field. An
      /// empty string is accepted and counts as set.
      /// </summary>
      public Builder SetNickname(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickname = true;
        result.nickname_ = value;
        return this;
      }
      public Builder ClearNickname() {
        PrepareBuilder();
        result.hasNickname = false;
        result.nickname_ = string.Empty;
        return this;
      }
      
      public bool HasUserLevel {
        get { return result.hasUserLevel; }
      }
      public int UserLevel {
        get { return result.UserLevel; }
        set { SetUserLevel(value); }
      }
      public Builder SetUserLevel(int value) {
        PrepareBuilder();
        result.hasUserLevel = true;
        result.userLevel_ = value;
        return this;
      }
      public Builder ClearUserLevel() {
        PrepareBuilder();
        result.hasUserLevel = false;
        result.userLevel_ = 0;
        return this;
      }
      
      public bool HasLeaderHeroId {
        get { return result.hasLeaderHeroId; }
      }
      public int LeaderHeroId {
        get { return result.LeaderHeroId; }
        set { SetLeaderHeroId(value); }
      }
      public Builder SetLeaderHeroId(int value) {
        PrepareBuilder();
        result.hasLeaderHeroId = true;
        result.leaderHeroId_ = value;
        return this;
      }
      public Builder ClearLeaderHeroId() {
        PrepareBuilder();
        result.hasLeaderHeroId = false;
        result.leaderHeroId_ = 0;
        return this;
      }
      
      public bool HasLeaderHeroStar {
        get { return result.hasLeaderHeroStar; }
      }
      public int LeaderHeroStar {
        get { return result.LeaderHeroStar; }
        set { SetLeaderHeroStar(value); }
      }
      public Builder SetLeaderHeroStar(int value) {
        PrepareBuilder();
        result.hasLeaderHeroStar = true;
        result.leaderHeroStar_ = value;
        return this;
      }
      public Builder ClearLeaderHeroStar() {
        PrepareBuilder();
        result.hasLeaderHeroStar = false;
        result.leaderHeroStar_ = 0;
        return this;
      }
      
      public bool HasIntroduction {
        get { return result.hasIntroduction; }
      }
      public string Introduction {
        get { return result.Introduction; }
        set { SetIntroduction(value); }
      }
      /// <summary>
      /// Follows the same null rule as SetNickname.
      /// </summary>
      public Builder SetIntroduction(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIntroduction = true;
        result.introduction_ = value;
        return this;
      }
      public Builder ClearIntroduction() {
        PrepareBuilder();
        result.hasIntroduction = false;
        result.introduction_ = string.Empty;
        return this;
      }
      
      public bool HasRanking {
        get { return result.hasRanking; }
      }
      public int Ranking {
        get { return result.Ranking; }
        set { SetRanking(value); }
      }
      public Builder SetRanking(int value) {
        PrepareBuilder();
        result.hasRanking = true;
        result.ranking_ = value;
        return this;
      }
      public Builder ClearRanking() {
        PrepareBuilder();
        result.hasRanking = false;
        result.ranking_ = 0;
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
      
      /// <summary>
      /// Unlike the other getters, this one calls PrepareBuilder because callers may change the
      /// returned list. It is the builder's private copy, and it is frozen when the builder next
      /// builds.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Hero> TeamList {
        get { return PrepareBuilder().team_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without PrepareBuilder, so they never trigger a copy.
      /// </summary>
      public int TeamCount {
        get { return result.TeamCount; }
      }
      public global::JalmeRia.Protocol.Hero GetTeam(int index) {
        return result.GetTeam(index);
      }
      /// <summary>
      /// Replaces the hero at an existing position; the index must lie in 0..TeamCount-1 because
      /// the list does not grow here.
      /// </summary>
      public Builder SetTeam(int index, global::JalmeRia.Protocol.Hero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of this call.
      /// </summary>
      public Builder SetTeam(int index, global::JalmeRia.Protocol.Hero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeam(global::JalmeRia.Protocol.Hero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.team_.Add(value);
        return this;
      }
      public Builder AddTeam(global::JalmeRia.Protocol.Hero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.team_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order after the existing heroes.
      /// </summary>
      public Builder AddRangeTeam(scg::IEnumerable<global::JalmeRia.Protocol.Hero> values) {
        PrepareBuilder();
        result.team_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy; an empty list is then left out of WriteTo entirely.
      /// </summary>
      public Builder ClearTeam() {
        PrepareBuilder();
        result.team_.Clear();
        return this;
      }
      
      public bool HasTeamAttackPower {
        get { return result.hasTeamAttackPower; }
      }
      public int TeamAttackPower {
        get { return result.TeamAttackPower; }
        set { SetTeamAttackPower(value); }
      }
      public Builder SetTeamAttackPower(int value) {
        PrepareBuilder();
        result.hasTeamAttackPower = true;
        result.teamAttackPower_ = value;
        return this;
      }
      public Builder ClearTeamAttackPower() {
        PrepareBuilder();
        result.hasTeamAttackPower = false;
        result.teamAttackPower_ = 0;
        return this;
      }
      
      public bool HasTeamDefensePower {
        get { return result.hasTeamDefensePower; }
      }
      public int TeamDefensePower {
        get { return result.TeamDefensePower; }
        set { SetTeamDefensePower(value); }
      }
      public Builder SetTeamDefensePower(int value) {
        PrepareBuilder();
        result.hasTeamDefensePower = true;
        result.teamDefensePower_ = value;
        return this;
      }
      public Builder ClearTeamDefensePower() {
        PrepareBuilder();
        result.hasTeamDefensePower = false;
        result.teamDefensePower_ = 0;
        return this;
      }
      
      public bool HasVipLevel {
        get { return result.hasVipLevel; }
      }
      public int VipLevel {
        get { return result.VipLevel; }
        set { SetVipLevel(value); }
      }
      public Builder SetVipLevel(int value) {
        PrepareBuilder();
        result.hasVipLevel = true;
        result.vipLevel_ = value;
        return this;
      }
      public Builder ClearVipLevel() {
        PrepareBuilder();
        result.hasVipLevel = false;
        result.vipLevel_ = 0;
        return this;
      }
      
      public bool HasCraftType {
        get { return result.hasCraftType; }
      }
      public int CraftType {
        get { return result.CraftType; }
        set { SetCraftType(value); }
      }
      public Builder SetCraftType(int value) {
        PrepareBuilder();
        result.hasCraftType = true;
        result.craftType_ = value;
        return this;
      }
      public Builder ClearCraftType() {
        PrepareBuilder();
        result.hasCraftType = false;
        result.craftType_ = 0;
        return this;
      }
      
      public bool HasCraftTime {
        get { return result.hasCraftTime; }
      }
      public int CraftTime {
        get { return result.CraftTime; }
        set { SetCraftTime(value); }
      }
      public Builder SetCraftTime(int value) {
        PrepareBuilder();
        result.hasCraftTime = true;
        result.craftTime_ = value;
        return this;
      }
      public Builder ClearCraftTime() {
        PrepareBuilder();
        result.hasCraftTime = false;
        result.craftTime_ = 0;
        return this;
      }
      
      public bool HasCraftEndTick {
        get { return result.hasCraftEndTick; }
      }
      public long CraftEndTick {
        get { return result.CraftEndTick; }
        set { SetCraftEndTick(value); }
      }
      public Builder SetCraftEndTick(long value) {
        PrepareBuilder();
        result.hasCraftEndTick = true;
        result.craftEndTick_ = value;
        return this;
      }
      public Builder ClearCraftEndTick() {
        PrepareBuilder();
        result.hasCraftEndTick = false;
        result.craftEndTick_ = 0L;
        return this;
      }
      
      public bool HasPlunderState {
        get { return result.hasPlunderState; }
      }
      public global::JalmeRia.Protocol.PlunderState PlunderState {
        get { return result.PlunderState; }
        set { SetPlunderState(value); }
      }
      /// <summary>
      /// Stores the given member and marks the field set, which makes it part of the next WriteTo.
      /// </summary>
      public Builder SetPlunderState(global::JalmeRia.Protocol.PlunderState value) {
        PrepareBuilder();
        result.hasPlunderState = true;
        result.plunderState_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, PlunderState reads DefenceSuccess while HasPlunderState is false.
      /// </summary>
      public Builder ClearPlunderState() {
        PrepareBuilder();
        result.hasPlunderState = false;
        result.plunderState_ = global::JalmeRia.Protocol.PlunderState.DefenceSuccess;
        return this;
      }
      
      public bool HasPlunderTimeTick {
        get { return result.hasPlunderTimeTick; }
      }
      public long PlunderTimeTick {
        get { return result.PlunderTimeTick; }
        set { SetPlunderTimeTick(value); }
      }
      public Builder SetPlunderTimeTick(long value) {
        PrepareBuilder();
        result.hasPlunderTimeTick = true;
        result.plunderTimeTick_ = value;
        return this;
      }
      public Builder ClearPlunderTimeTick() {
        PrepareBuilder();
        result.hasPlunderTimeTick = false;
        result.plunderTimeTick_ = 0L;
        return this;
      }
      
      public bool HasPlunderIdx {
        get { return result.hasPlunderIdx; }
      }
      public long PlunderIdx {
        get { return result.PlunderIdx; }
        set { SetPlunderIdx(value); }
      }
      public Builder SetPlunderIdx(long value) {
        PrepareBuilder();
        result.hasPlunderIdx = true;
        result.plunderIdx_ = value;
        return this;
      }
      public Builder ClearPlunderIdx() {
        PrepareBuilder();
        result.hasPlunderIdx = false;
        result.plunderIdx_ = 0L;
        return this;
      }
      
      public bool HasTowerFloor {
        get { return result.hasTowerFloor; }
      }
      public long TowerFloor {
        get { return result.TowerFloor; }
        set { SetTowerFloor(value); }
      }
      public Builder SetTowerFloor(long value) {
        PrepareBuilder();
        result.hasTowerFloor = true;
        result.towerFloor_ = value;
        return this;
      }
      public Builder ClearTowerFloor() {
        PrepareBuilder();
        result.hasTowerFloor = false;
        result.towerFloor_ = 0L;
        return this;
      }
    }
    /// <summary>
    /// Reads Web.Descriptor and discards the comparison; the read alone runs the Web type's static
    /// initialization before any OpponentInfo member is used.
    /// </summary>
    static OpponentInfo() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
  }
  
  #endregion
  
}
