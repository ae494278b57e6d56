/*
 * Defines one protocol-buffer message that carries PvP standing data (league, points, counts,
 * ticks, hero ids, opponent entries and reward flags), along with its builder, on the lite
 * runtime. Outside the class, instances come only from Builder or from the ParseFrom methods, and
 * both of those go through Builder. A builder shares a frozen message until its first edit and
 * then copies it into a private mutable one. Parsing runs ParseFrom, then
 * Builder.MergeFrom(stream), then BuildParsed. Writing runs WriteTo, which first fills the cached
 * size. Each scalar field has a has-flag that controls writing, equality and hashing, while a
 * repeated field counts as present whenever its list is non-empty.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  #region Messages
  /// <summary>
  /// Immutable message type. Its fields are written only by its own Builder, through PrepareBuilder
  /// or the stream MergeFrom, before MakeReadOnly freezes the lists.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PVPInfo : pb::GeneratedMessageLite<PVPInfo, PVPInfo.Builder> {
    /// <summary>
    /// Private, so instances come only from the builder or the static default. A fresh instance
    /// starts with every has-flag false, every value 0 and every list empty.
    /// </summary>
    private PVPInfo() { }
    /// <summary>
    /// Shared, frozen empty message. Every new or cleared builder points at it, and
    /// MergeFrom(PVPInfo) compares against it by reference so that merging it does nothing.
    /// </summary>
    private static readonly PVPInfo defaultInstance = new PVPInfo().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch.
    /// WriteTo also picks names by position, so inserting a name shifts every index used there.
    /// </summary>
    private static readonly string[] _pVPInfoFieldNames = new string[] { "best_league", "best_ranking", "best_ranking_per", "buy_ticket_count", "day_point", "day_reward", "first_reward", "heroes", "league", "my_league_user_count", "my_ranking", "opponent_user_idx", "opponents", "pvp_count", "ranking_point", "refresh_count", "season_end_tick", "straight_win_count", "ticket", "waiting_tick", "win_count" };
    /// <summary>
    /// Parallel to the name array, one tag per name. Each tag is field number times 8 plus wire
    /// type: best_league is 17*8+0=136, opponents is 16*8+2=130 (length-delimited), and heroes is
    /// 7*8+0=56 (a single varint). Reordering one array without the other makes name-based reads
    /// store values in the wrong fields.
    /// </summary>
    private static readonly uint[] _pVPInfoFieldTags = new uint[] { 136, 144, 152, 72, 16, 160, 168, 56, 8, 120, 112, 176, 130, 32, 24, 88, 184, 48, 64, 80, 40 };
    /// <summary>
    /// The comparison result is thrown away. Reading Web.Descriptor only makes that type's static
    /// initializer run before this type is used.
    /// </summary>
    static PVPInfo() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static PVPInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PVPInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PVPInfo ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Every scalar field below follows the same pattern: a field-number constant, a has-flag, a
    /// backing value that defaults to 0, and getter-only properties. The getter returns 0 when the
    /// field is unset, so only HasLeague tells an explicit 0 apart from absence.
    /// </summary>
    public const int LeagueFieldNumber = 1;
    private bool hasLeague;
    private int league_ = 0;
    public bool HasLeague {
      get { return hasLeague; }
    }
    public int League {
      get { return league_; }
    }
    
    public const int DayPointFieldNumber = 2;
    private bool hasDayPoint;
    private int dayPoint_ = 0;
    public bool HasDayPoint {
      get { return hasDayPoint; }
    }
    public int DayPoint {
      get { return dayPoint_; }
    }
    
    public const int RankingPointFieldNumber = 3;
    private bool hasRankingPoint;
    private int rankingPoint_ = 0;
    public bool HasRankingPoint {
      get { return hasRankingPoint; }
    }
    public int RankingPoint {
      get { return rankingPoint_; }
    }
    
    public const int PvpCountFieldNumber = 4;
    private bool hasPvpCount;
    private int pvpCount_ = 0;
    public bool HasPvpCount {
      get { return hasPvpCount; }
    }
    public int PvpCount {
      get { return pvpCount_; }
    }
    
    public const int WinCountFieldNumber = 5;
    private bool hasWinCount;
    private int winCount_ = 0;
    public bool HasWinCount {
      get { return hasWinCount; }
    }
    public int WinCount {
      get { return winCount_; }
    }
    
    public const int StraightWinCountFieldNumber = 6;
    private bool hasStraightWinCount;
    private int straightWinCount_ = 0;
    public bool HasStraightWinCount {
      get { return hasStraightWinCount; }
    }
    public int StraightWinCount {
      get { return straightWinCount_; }
    }
    
    public const int HeroesFieldNumber = 7;
    /// <summary>
    /// Repeated int32 field with no has-flag, so it counts as present only when non-empty. The list
    /// stays mutable inside a builder until MakeReadOnly freezes it at build time.
    /// </summary>
    private pbc::PopsicleList<int> heroes_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Callers get a read-only wrapper, so a built message's heroes cannot be changed through this
    /// property.
    /// </summary>
    public scg::IList<int> HeroesList {
      get { return pbc::Lists.AsReadOnly(heroes_); }
    }
    public int HeroesCount {
      get { return heroes_.Count; }
    }
    public int GetHeroes(int index) {
      return heroes_[index];
    }
    
    public const int TicketFieldNumber = 8;
    private bool hasTicket;
    private int ticket_ = 0;
    public bool HasTicket {
      get { return hasTicket; }
    }
    public int Ticket {
      get { return ticket_; }
    }
    
    public const int BuyTicketCountFieldNumber = 9;
    private bool hasBuyTicketCount;
    private int buyTicketCount_ = 0;
    public bool HasBuyTicketCount {
      get { return hasBuyTicketCount; }
    }
    public int BuyTicketCount {
      get { return buyTicketCount_; }
    }
    
    public const int WaitingTickFieldNumber = 10;
    private bool hasWaitingTick;
    /// <summary>
    /// Stored as long and written with the Int64 helpers, so sizes and tags use the 64-bit varint
    /// forms.
    /// </summary>
    private long waitingTick_ = 0L;
    public bool HasWaitingTick {
      get { return hasWaitingTick; }
    }
    public long WaitingTick {
      get { return waitingTick_; }
    }
    
    public const int RefreshCountFieldNumber = 11;
    private bool hasRefreshCount;
    private int refreshCount_ = 0;
    public bool HasRefreshCount {
      get { return hasRefreshCount; }
    }
    public int RefreshCount {
      get { return refreshCount_; }
    }
    
    /// <summary>
    /// Field numbers jump from 11 to 14. MergeFrom has no case for fields 12 or 13, so their tags
    /// go to the unknown-field path.
    /// </summary>
    public const int MyRankingFieldNumber = 14;
    private bool hasMyRanking;
    private int myRanking_ = 0;
    public bool HasMyRanking {
      get { return hasMyRanking; }
    }
    public int MyRanking {
      get { return myRanking_; }
    }
    
    public const int MyLeagueUserCountFieldNumber = 15;
    private bool hasMyLeagueUserCount;
    private int myLeagueUserCount_ = 0;
    public bool HasMyLeagueUserCount {
      get { return hasMyLeagueUserCount; }
    }
    public int MyLeagueUserCount {
      get { return myLeagueUserCount_; }
    }
    
    public const int OpponentsFieldNumber = 16;
    /// <summary>
    /// Repeated nested-message field, written as one length-delimited entry per element with tag
    /// 130.
    /// </summary>
    private pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo> opponents_ = new pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo>();
    /// <summary>
    /// Returns the list itself rather than a wrapper. For a built message that list has already
    /// been frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::JalmeRia.Protocol.OpponentInfo> OpponentsList {
      get { return opponents_; }
    }
    public int OpponentsCount {
      get { return opponents_.Count; }
    }
    public global::JalmeRia.Protocol.OpponentInfo GetOpponents(int index) {
      return opponents_[index];
    }
    
    public const int BestLeagueFieldNumber = 17;
    private bool hasBestLeague;
    private int bestLeague_ = 0;
    public bool HasBestLeague {
      get { return hasBestLeague; }
    }
    public int BestLeague {
      get { return bestLeague_; }
    }
    
    public const int BestRankingFieldNumber = 18;
    private bool hasBestRanking;
    private int bestRanking_ = 0;
    public bool HasBestRanking {
      get { return hasBestRanking; }
    }
    public int BestRanking {
      get { return bestRanking_; }
    }
    
    public const int BestRankingPerFieldNumber = 19;
    private bool hasBestRankingPer;
    private int bestRankingPer_ = 0;
    public bool HasBestRankingPer {
      get { return hasBestRankingPer; }
    }
    public int BestRankingPer {
      get { return bestRankingPer_; }
    }
    
    public const int DayRewardFieldNumber = 20;
    /// <summary>
    /// Repeated bool field. Each element costs one data byte plus a two-byte tag, because tag 160
    /// does not fit in a single varint byte.
    /// </summary>
    private pbc::PopsicleList<bool> dayReward_ = new pbc::PopsicleList<bool>();
    public scg::IList<bool> DayRewardList {
      get { return pbc::Lists.AsReadOnly(dayReward_); }
    }
    public int DayRewardCount {
      get { return dayReward_.Count; }
    }
    public bool GetDayReward(int index) {
      return dayReward_[index];
    }
    
    public const int FirstRewardFieldNumber = 21;
    /// <summary>
    /// Same layout as the day_reward list, with field number 21 and tag 168.
    /// </summary>
    private pbc::PopsicleList<bool> firstReward_ = new pbc::PopsicleList<bool>();
    public scg::IList<bool> FirstRewardList {
      get { return pbc::Lists.AsReadOnly(firstReward_); }
    }
    public int FirstRewardCount {
      get { return firstReward_.Count; }
    }
    public bool GetFirstReward(int index) {
      return firstReward_[index];
    }
    
    public const int OpponentUserIdxFieldNumber = 22;
    private bool hasOpponentUserIdx;
    /// <summary>
    /// 64-bit value. It is cleared back to 0L, and, like the other scalars, it is only written when
    /// its has-flag is set.
    /// </summary>
    private long opponentUserIdx_ = 0L;
    public bool HasOpponentUserIdx {
      get { return hasOpponentUserIdx; }
    }
    public long OpponentUserIdx {
      get { return opponentUserIdx_; }
    }
    
    public const int SeasonEndTickFieldNumber = 23;
    private bool hasSeasonEndTick;
    private long seasonEndTick_ = 0L;
    public bool HasSeasonEndTick {
      get { return hasSeasonEndTick; }
    }
    public long SeasonEndTick {
      get { return seasonEndTick_; }
    }
    
    /// <summary>
    /// No field of this message is required, so this reports true for every instance.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order. A scalar is written only when its has-flag is
    /// set, and a list only when it is non-empty, so an empty message writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out. The result is discarded here, and
      // later SerializedSize reads return the cached value.
      CalcSerializedSize();
      // Each name comes from the sorted name array by position. For example, index 8 is "league"
      // and index 20 is "win_count".
      string[] field_names = _pVPInfoFieldNames;
      if (hasLeague) {
        output.WriteInt32(1, field_names[8], League);
      }
      if (hasDayPoint) {
        output.WriteInt32(2, field_names[4], DayPoint);
      }
      if (hasRankingPoint) {
        output.WriteInt32(3, field_names[14], RankingPoint);
      }
      if (hasPvpCount) {
        output.WriteInt32(4, field_names[13], PvpCount);
      }
      if (hasWinCount) {
        output.WriteInt32(5, field_names[20], WinCount);
      }
      if (hasStraightWinCount) {
        output.WriteInt32(6, field_names[17], StraightWinCount);
      }
      // Writes each hero id as its own tag-56 entry. The one tag byte per element counted in
      // CalcSerializedSize matches this layout.
      if (heroes_.Count > 0) {
        output.WriteInt32Array(7, field_names[7], heroes_);
      }
      if (hasTicket) {
        output.WriteInt32(8, field_names[18], Ticket);
      }
      if (hasBuyTicketCount) {
        output.WriteInt32(9, field_names[3], BuyTicketCount);
      }
      if (hasWaitingTick) {
        output.WriteInt64(10, field_names[19], WaitingTick);
      }
      if (hasRefreshCount) {
        output.WriteInt32(11, field_names[15], RefreshCount);
      }
      if (hasMyRanking) {
        output.WriteInt32(14, field_names[10], MyRanking);
      }
      if (hasMyLeagueUserCount) {
        output.WriteInt32(15, field_names[9], MyLeagueUserCount);
      }
      // Each opponent is written as a tag-130 entry whose length prefix is taken from that
      // opponent's own size.
      if (opponents_.Count > 0) {
        output.WriteMessageArray(16, field_names[12], opponents_);
      }
      if (hasBestLeague) {
        output.WriteInt32(17, field_names[0], BestLeague);
      }
      if (hasBestRanking) {
        output.WriteInt32(18, field_names[1], BestRanking);
      }
      if (hasBestRankingPer) {
        output.WriteInt32(19, field_names[2], BestRankingPer);
      }
      // The bool lists use WriteBoolArray, one tag plus one byte per element, matching the 3 bytes
      // per element counted in the size.
      if (dayReward_.Count > 0) {
        output.WriteBoolArray(20, field_names[5], dayReward_);
      }
      if (firstReward_.Count > 0) {
        output.WriteBoolArray(21, field_names[6], firstReward_);
      }
      if (hasOpponentUserIdx) {
        output.WriteInt64(22, field_names[11], OpponentUserIdx);
      }
      if (hasSeasonEndTick) {
        output.WriteInt64(23, field_names[16], SeasonEndTick);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". Once set, the value is never reset, so it holds only while the
    /// message's contents stay fixed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Fast path that returns the cached size without walking the fields again.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag and value bytes for every field WriteTo would emit, following the same has-flag and
    /// non-empty rules, then caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLeague) {
        // ComputeInt32Size includes the tag. For example, league 5 costs 1 tag byte plus 1 value
        // byte, giving 2 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, League);
      }
      if (hasDayPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DayPoint);
      }
      if (hasRankingPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, RankingPoint);
      }
      if (hasPvpCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PvpCount);
      }
      if (hasWinCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, WinCount);
      }
      if (hasStraightWinCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, StraightWinCount);
      }
      {
        // Hero ids: a varint data size per element plus one tag byte each. For example, heroes [1,
        // 300] gives 1+2 data bytes plus 2 tag bytes, 5 bytes in total.
        int dataSize = 0;
        foreach (int element in HeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroes_.Count;
      }
      if (hasTicket) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Ticket);
      }
      if (hasBuyTicketCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, BuyTicketCount);
      }
      if (hasWaitingTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(10, WaitingTick);
      }
      if (hasRefreshCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, RefreshCount);
      }
      if (hasMyRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, MyRanking);
      }
      if (hasMyLeagueUserCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, MyLeagueUserCount);
      }
      // ComputeMessageSize covers the 2-byte tag, the length prefix and the nested message's own
      // size for each opponent.
      foreach (global::JalmeRia.Protocol.OpponentInfo element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, element);
      }
      if (hasBestLeague) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, BestLeague);
      }
      if (hasBestRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, BestRanking);
      }
      if (hasBestRankingPer) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, BestRankingPer);
      }
      {
        // A bool is always one data byte, and the tag for field 20 takes two bytes. For example, 3
        // day rewards give 3 + 6 = 9 bytes, and an empty list adds 0.
        int dataSize = 0;
        dataSize = 1 * dayReward_.Count;
        size += dataSize;
        size += 2 * dayReward_.Count;
      }
      {
        int dataSize = 0;
        dataSize = 1 * firstReward_.Count;
        size += dataSize;
        size += 2 * firstReward_.Count;
      }
      if (hasOpponentUserIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(22, OpponentUserIdx);
      }
      if (hasSeasonEndTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(23, SeasonEndTick);
      }
      // Caches the total so SerializedSize and later WriteTo calls skip this walk.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set scalar and every list element. Unset
    /// scalars add nothing, so equal messages hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLeague) hash ^= league_.GetHashCode();
      if (hasDayPoint) hash ^= dayPoint_.GetHashCode();
      if (hasRankingPoint) hash ^= rankingPoint_.GetHashCode();
      if (hasPvpCount) hash ^= pvpCount_.GetHashCode();
      if (hasWinCount) hash ^= winCount_.GetHashCode();
      if (hasStraightWinCount) hash ^= straightWinCount_.GetHashCode();
      // Because XOR ignores order and cancels pairs, heroes [5,5] contributes the same as an empty
      // list, and [1,2] hashes the same as [2,1]. Equals still tells those cases apart.
      foreach(int i in heroes_)
        hash ^= i.GetHashCode();
      if (hasTicket) hash ^= ticket_.GetHashCode();
      if (hasBuyTicketCount) hash ^= buyTicketCount_.GetHashCode();
      if (hasWaitingTick) hash ^= waitingTick_.GetHashCode();
      if (hasRefreshCount) hash ^= refreshCount_.GetHashCode();
      if (hasMyRanking) hash ^= myRanking_.GetHashCode();
      if (hasMyLeagueUserCount) hash ^= myLeagueUserCount_.GetHashCode();
      foreach(global::JalmeRia.Protocol.OpponentInfo i in opponents_)
        hash ^= i.GetHashCode();
      if (hasBestLeague) hash ^= bestLeague_.GetHashCode();
      if (hasBestRanking) hash ^= bestRanking_.GetHashCode();
      if (hasBestRankingPer) hash ^= bestRankingPer_.GetHashCode();
      foreach(bool i in dayReward_)
        hash ^= i.GetHashCode();
      foreach(bool i in firstReward_)
        hash ^= i.GetHashCode();
      if (hasOpponentUserIdx) hash ^= opponentUserIdx_.GetHashCode();
      if (hasSeasonEndTick) hash ^= seasonEndTick_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Value equality. Anything that is not a PVPInfo, including null, is unequal.
    /// </summary>
    public override bool Equals(object obj) {
      PVPInfo other = obj as PVPInfo;
      if (other == null) return false;
      
      // For each scalar, the has-flags must match, and the values are compared only when the field
      // is set. Two messages with the field unset are equal whatever the stored value.
      if (hasLeague != other.hasLeague || 
          (hasLeague && !league_.Equals(other.league_))) return false;
      if (hasDayPoint != other.hasDayPoint || 
          (hasDayPoint && !dayPoint_.Equals(other.dayPoint_))) return false;
      if (hasRankingPoint != other.hasRankingPoint || 
          (hasRankingPoint && !rankingPoint_.Equals(other.rankingPoint_))) return false;
      if (hasPvpCount != other.hasPvpCount || 
          (hasPvpCount && !pvpCount_.Equals(other.pvpCount_))) return false;
      if (hasWinCount != other.hasWinCount || 
          (hasWinCount && !winCount_.Equals(other.winCount_))) return false;
      if (hasStraightWinCount != other.hasStraightWinCount || 
          (hasStraightWinCount && !straightWinCount_.Equals(other.straightWinCount_))) return false;
      // Lists must match in length and in element order. For example, heroes [1,2] and [2,1] are
      // unequal.
      if(heroes_.Count != other.heroes_.Count) return false;
      for (int i = 0; i < heroes_.Count; i++) {
        if(!heroes_[i].Equals(other.heroes_[i])) return false;
      }
      if (hasTicket != other.hasTicket || 
          (hasTicket && !ticket_.Equals(other.ticket_))) return false;
      if (hasBuyTicketCount != other.hasBuyTicketCount || 
          (hasBuyTicketCount && !buyTicketCount_.Equals(other.buyTicketCount_))) return false;
      if (hasWaitingTick != other.hasWaitingTick || 
          (hasWaitingTick && !waitingTick_.Equals(other.waitingTick_))) return false;
      if (hasRefreshCount != other.hasRefreshCount || 
          (hasRefreshCount && !refreshCount_.Equals(other.refreshCount_))) return false;
      if (hasMyRanking != other.hasMyRanking || 
          (hasMyRanking && !myRanking_.Equals(other.myRanking_))) return false;
      if (hasMyLeagueUserCount != other.hasMyLeagueUserCount || 
          (hasMyLeagueUserCount && !myLeagueUserCount_.Equals(other.myLeagueUserCount_))) return false;
      // Opponents are compared with each OpponentInfo's own Equals, element by element.
      if(opponents_.Count != other.opponents_.Count) return false;
      for (int i = 0; i < opponents_.Count; i++) {
        if(!opponents_[i].Equals(other.opponents_[i])) return false;
      }
      if (hasBestLeague != other.hasBestLeague || 
          (hasBestLeague && !bestLeague_.Equals(other.bestLeague_))) return false;
      if (hasBestRanking != other.hasBestRanking || 
          (hasBestRanking && !bestRanking_.Equals(other.bestRanking_))) return false;
      if (hasBestRankingPer != other.hasBestRankingPer || 
          (hasBestRankingPer && !bestRankingPer_.Equals(other.bestRankingPer_))) return false;
      if(dayReward_.Count != other.dayReward_.Count) return false;
      for (int i = 0; i < dayReward_.Count; i++) {
        if(!dayReward_[i].Equals(other.dayReward_[i])) return false;
      }
      if(firstReward_.Count != other.firstReward_.Count) return false;
      for (int i = 0; i < firstReward_.Count; i++) {
        if(!firstReward_[i].Equals(other.firstReward_[i])) return false;
      }
      if (hasOpponentUserIdx != other.hasOpponentUserIdx || 
          (hasOpponentUserIdx && !opponentUserIdx_.Equals(other.opponentUserIdx_))) return false;
      if (hasSeasonEndTick != other.hasSeasonEndTick || 
          (hasSeasonEndTick && !seasonEndTick_.Equals(other.seasonEndTick_))) return false;
      return true;
    }
    
    /// <summary>
    /// Text dump in field-number order, using the wire field names. Each scalar is passed together
    /// with its has-flag, and each list is passed whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("league", hasLeague, league_, writer);
      PrintField("day_point", hasDayPoint, dayPoint_, writer);
      PrintField("ranking_point", hasRankingPoint, rankingPoint_, writer);
      PrintField("pvp_count", hasPvpCount, pvpCount_, writer);
      PrintField("win_count", hasWinCount, winCount_, writer);
      PrintField("straight_win_count", hasStraightWinCount, straightWinCount_, writer);
      PrintField("heroes", heroes_, writer);
      PrintField("ticket", hasTicket, ticket_, writer);
      PrintField("buy_ticket_count", hasBuyTicketCount, buyTicketCount_, writer);
      PrintField("waiting_tick", hasWaitingTick, waitingTick_, writer);
      PrintField("refresh_count", hasRefreshCount, refreshCount_, writer);
      PrintField("my_ranking", hasMyRanking, myRanking_, writer);
      PrintField("my_league_user_count", hasMyLeagueUserCount, myLeagueUserCount_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("best_league", hasBestLeague, bestLeague_, writer);
      PrintField("best_ranking", hasBestRanking, bestRanking_, writer);
      PrintField("best_ranking_per", hasBestRankingPer, bestRankingPer_, writer);
      PrintField("day_reward", dayReward_, writer);
      PrintField("first_reward", firstReward_, writer);
      PrintField("opponent_user_idx", hasOpponentUserIdx, opponentUserIdx_, writer);
      PrintField("season_end_tick", hasSeasonEndTick, seasonEndTick_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed, so the caller gets a frozen message.
    /// </summary>
    public static PVPInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PVPInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PVPInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static PVPInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static PVPInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PVPInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message body, which allows several
    /// messages to sit one after another in one stream.
    /// </summary>
    public static PVPInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static PVPInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static PVPInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static PVPInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Freezes the four lists. The message has no setters of its own, so after this call its public
    /// surface cannot change it. It returns this so the default-instance initializer can chain it.
    /// </summary>
    private PVPInfo MakeReadOnly() {
      heroes_.MakeReadOnly();
      opponents_.MakeReadOnly();
      dayReward_.MakeReadOnly();
      firstReward_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) make the builder share this message read-only.
    /// Nothing is copied until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PVPInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable front end for PVPInfo. It copies on write: result may be a shared frozen message
    /// until PrepareBuilder swaps in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PVPInfo, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private PVPInfo result;
      /// <summary>
      /// Starts from the shared empty message and allocates nothing until the first edit.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as-is. The read-only flag makes the first edit copy it instead of
      /// changing it.
      /// </summary>
      internal Builder(PVPInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Gives the builder a private mutable result. If result is shared, it allocates a new
      /// message and copies the old contents into it, then returns the message to edit.
      /// </summary>
      private PVPInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          PVPInfo original = result;
          result = new PVPInfo();
          // The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again. With the flag already false, that nested call returns at once instead of
          // copying again.
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns early and the new message stays
          // empty. Otherwise, set scalars are copied and lists appended onto the empty lists.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class uses this to reach the message being built, so it always forces a private
      /// copy first.
      /// </summary>
      protected override PVPInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty message rather than clearing fields, so any message
      /// already built from this builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private result is copied, so the two
      /// builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // MergeFrom copies scalar values and appends list contents into the new builder's own
          // message.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override PVPInfo DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.PVPInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message as it stands, with no required-field check.
      /// </summary>
      public override PVPInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The builder marks its result shared again, so the next edit copies it instead of
        // changing the returned message. Calling this twice without edits in between returns the
        // same instance.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Uses the typed merge when possible and falls back to the base class for other message
      /// types.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PVPInfo) {
          return MergeFrom((PVPInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this builder's values, unset ones leave them alone, and
      /// lists are appended. For example, heroes [1,2] merged with [3] gives [1,2,3], while league
      /// 4 merged with league 7 gives 7.
      /// </summary>
      public override Builder MergeFrom(PVPInfo other) {
        // Reference check: merging the empty default cannot change anything, so it skips even the
        // private copy.
        if (other == global::JalmeRia.Protocol.PVPInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLeague) {
          League = other.League;
        }
        if (other.HasDayPoint) {
          DayPoint = other.DayPoint;
        }
        if (other.HasRankingPoint) {
          RankingPoint = other.RankingPoint;
        }
        if (other.HasPvpCount) {
          PvpCount = other.PvpCount;
        }
        if (other.HasWinCount) {
          WinCount = other.WinCount;
        }
        if (other.HasStraightWinCount) {
          StraightWinCount = other.StraightWinCount;
        }
        // Add(IEnumerable) appends the other list's elements after the existing ones.
        if (other.heroes_.Count != 0) {
          result.heroes_.Add(other.heroes_);
        }
        if (other.HasTicket) {
          Ticket = other.Ticket;
        }
        if (other.HasBuyTicketCount) {
          BuyTicketCount = other.BuyTicketCount;
        }
        if (other.HasWaitingTick) {
          WaitingTick = other.WaitingTick;
        }
        if (other.HasRefreshCount) {
          RefreshCount = other.RefreshCount;
        }
        if (other.HasMyRanking) {
          MyRanking = other.MyRanking;
        }
        if (other.HasMyLeagueUserCount) {
          MyLeagueUserCount = other.MyLeagueUserCount;
        }
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.HasBestLeague) {
          BestLeague = other.BestLeague;
        }
        if (other.HasBestRanking) {
          BestRanking = other.BestRanking;
        }
        if (other.HasBestRankingPer) {
          BestRankingPer = other.BestRankingPer;
        }
        if (other.dayReward_.Count != 0) {
          result.dayReward_.Add(other.dayReward_);
        }
        if (other.firstReward_.Count != 0) {
          result.firstReward_.Add(other.firstReward_);
        }
        if (other.HasOpponentUserIdx) {
          OpponentUserIdx = other.OpponentUserIdx;
        }
        if (other.HasSeasonEndTick) {
          SeasonEndTick = other.SeasonEndTick;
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
      /// Reads tags until the input ends or an end-group tag appears, storing each recognised field
      /// directly into result. It calls PrepareBuilder first so that the writes never touch a
      /// shared message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with tag 0. The name is mapped back to its numeric
          // tag so the switch below can handle it.
          if(tag == 0 && field_name != null) {
            // For example, "heroes" is found at index 7, which gives tag 56. A negative result
            // means the name is not in the list.
            int field_ordinal = global::System.Array.BinarySearch(_pVPInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pVPInfoFieldTags[field_ordinal];
            else {
              // Unknown names go to the unknown-field handler and the loop moves to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left after the name mapping is not a valid field and aborts the parse
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Control returns
              // to the caller, and any remaining input is left unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the field and returns whether a value was read,
              // which becomes the has-flag. If a field appears twice, the later value wins.
              result.hasLeague = input.ReadInt32(ref result.league_);
              break;
            }
            case 16: {
              result.hasDayPoint = input.ReadInt32(ref result.dayPoint_);
              break;
            }
            case 24: {
              result.hasRankingPoint = input.ReadInt32(ref result.rankingPoint_);
              break;
            }
            case 32: {
              result.hasPvpCount = input.ReadInt32(ref result.pvpCount_);
              break;
            }
            case 40: {
              result.hasWinCount = input.ReadInt32(ref result.winCount_);
              break;
            }
            case 48: {
              result.hasStraightWinCount = input.ReadInt32(ref result.straightWinCount_);
              break;
            }
            // Tag 58 is the packed, length-delimited form of field 7, and tag 56 is a single
            // varint. Both append to the same list.
            case 58:
            case 56: {
              input.ReadInt32Array(tag, field_name, result.heroes_);
              break;
            }
            case 64: {
              result.hasTicket = input.ReadInt32(ref result.ticket_);
              break;
            }
            case 72: {
              result.hasBuyTicketCount = input.ReadInt32(ref result.buyTicketCount_);
              break;
            }
            case 80: {
              result.hasWaitingTick = input.ReadInt64(ref result.waitingTick_);
              break;
            }
            case 88: {
              result.hasRefreshCount = input.ReadInt32(ref result.refreshCount_);
              break;
            }
            case 112: {
              result.hasMyRanking = input.ReadInt32(ref result.myRanking_);
              break;
            }
            case 120: {
              result.hasMyLeagueUserCount = input.ReadInt32(ref result.myLeagueUserCount_);
              break;
            }
            // Each tag-130 entry is parsed as an OpponentInfo, using its default instance as the
            // prototype, and appended in stream order.
            case 130: {
              input.ReadMessageArray(tag, field_name, result.opponents_, global::JalmeRia.Protocol.OpponentInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 136: {
              result.hasBestLeague = input.ReadInt32(ref result.bestLeague_);
              break;
            }
            case 144: {
              result.hasBestRanking = input.ReadInt32(ref result.bestRanking_);
              break;
            }
            case 152: {
              result.hasBestRankingPer = input.ReadInt32(ref result.bestRankingPer_);
              break;
            }
            // Tags 162 and 160 are the packed and single forms of field 20. Tags 170 and 168 below
            // do the same for field 21.
            case 162:
            case 160: {
              input.ReadBoolArray(tag, field_name, result.dayReward_);
              break;
            }
            case 170:
            case 168: {
              input.ReadBoolArray(tag, field_name, result.firstReward_);
              break;
            }
            case 176: {
              // Both 64-bit fields are read with ReadInt64 into their long backing fields.
              result.hasOpponentUserIdx = input.ReadInt64(ref result.opponentUserIdx_);
              break;
            }
            case 184: {
              result.hasSeasonEndTick = input.ReadInt64(ref result.seasonEndTick_);
              break;
            }
          }
        }
        
        // Reached when the input runs out, returning this builder so calls can be chained.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without calling PrepareBuilder, so reading never causes a
      /// copy.
      /// </summary>
      public bool HasLeague {
        get { return result.hasLeague; }
      }
      public int League {
        get { return result.League; }
        set { SetLeague(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first so that a shared or already built message is never
      /// written, then sets the flag and the value together.
      /// </summary>
      public Builder SetLeague(int value) {
        PrepareBuilder();
        result.hasLeague = true;
        result.league_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0. An unset field therefore always holds 0,
      /// which is what the message getters return.
      /// </summary>
      public Builder ClearLeague() {
        PrepareBuilder();
        result.hasLeague = false;
        result.league_ = 0;
        return this;
      }
      
      public bool HasDayPoint {
        get { return result.hasDayPoint; }
      }
      public int DayPoint {
        get { return result.DayPoint; }
        set { SetDayPoint(value); }
      }
      public Builder SetDayPoint(int value) {
        PrepareBuilder();
        result.hasDayPoint = true;
        result.dayPoint_ = value;
        return this;
      }
      public Builder ClearDayPoint() {
        PrepareBuilder();
        result.hasDayPoint = false;
        result.dayPoint_ = 0;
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
      
      public bool HasPvpCount {
        get { return result.hasPvpCount; }
      }
      public int PvpCount {
        get { return result.PvpCount; }
        set { SetPvpCount(value); }
      }
      public Builder SetPvpCount(int value) {
        PrepareBuilder();
        result.hasPvpCount = true;
        result.pvpCount_ = value;
        return this;
      }
      public Builder ClearPvpCount() {
        PrepareBuilder();
        result.hasPvpCount = false;
        result.pvpCount_ = 0;
        return this;
      }
      
      public bool HasWinCount {
        get { return result.hasWinCount; }
      }
      public int WinCount {
        get { return result.WinCount; }
        set { SetWinCount(value); }
      }
      public Builder SetWinCount(int value) {
        PrepareBuilder();
        result.hasWinCount = true;
        result.winCount_ = value;
        return this;
      }
      public Builder ClearWinCount() {
        PrepareBuilder();
        result.hasWinCount = false;
        result.winCount_ = 0;
        return this;
      }
      
      public bool HasStraightWinCount {
        get { return result.hasStraightWinCount; }
      }
      public int StraightWinCount {
        get { return result.StraightWinCount; }
        set { SetStraightWinCount(value); }
      }
      public Builder SetStraightWinCount(int value) {
        PrepareBuilder();
        result.hasStraightWinCount = true;
        result.straightWinCount_ = value;
        return this;
      }
      public Builder ClearStraightWinCount() {
        PrepareBuilder();
        result.hasStraightWinCount = false;
        result.straightWinCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the returned list belongs to this builder's private message.
      /// Edits made through it land in the message being built.
      /// </summary>
      public pbc::IPopsicleList<int> HeroesList {
        get { return PrepareBuilder().heroes_; }
      }
      public int HeroesCount {
        get { return result.HeroesCount; }
      }
      /// <summary>
      /// Reads without copying.
      /// </summary>
      public int GetHeroes(int index) {
        return result.GetHeroes(index);
      }
      /// <summary>
      /// Replaces an existing element at index. It does not grow the list.
      /// </summary>
      public Builder SetHeroes(int index, int value) {
        PrepareBuilder();
        result.heroes_[index] = value;
        return this;
      }
      public Builder AddHeroes(int value) {
        PrepareBuilder();
        result.heroes_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every element of values after the current ones.
      /// </summary>
      public Builder AddRangeHeroes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroes_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list, because PrepareBuilder has already copied any
      /// shared message.
      /// </summary>
      public Builder ClearHeroes() {
        PrepareBuilder();
        result.heroes_.Clear();
        return this;
      }
      
      public bool HasTicket {
        get { return result.hasTicket; }
      }
      public int Ticket {
        get { return result.Ticket; }
        set { SetTicket(value); }
      }
      public Builder SetTicket(int value) {
        PrepareBuilder();
        result.hasTicket = true;
        result.ticket_ = value;
        return this;
      }
      public Builder ClearTicket() {
        PrepareBuilder();
        result.hasTicket = false;
        result.ticket_ = 0;
        return this;
      }
      
      public bool HasBuyTicketCount {
        get { return result.hasBuyTicketCount; }
      }
      public int BuyTicketCount {
        get { return result.BuyTicketCount; }
        set { SetBuyTicketCount(value); }
      }
      public Builder SetBuyTicketCount(int value) {
        PrepareBuilder();
        result.hasBuyTicketCount = true;
        result.buyTicketCount_ = value;
        return this;
      }
      public Builder ClearBuyTicketCount() {
        PrepareBuilder();
        result.hasBuyTicketCount = false;
        result.buyTicketCount_ = 0;
        return this;
      }
      
      public bool HasWaitingTick {
        get { return result.hasWaitingTick; }
      }
      public long WaitingTick {
        get { return result.WaitingTick; }
        set { SetWaitingTick(value); }
      }
      public Builder SetWaitingTick(long value) {
        PrepareBuilder();
        result.hasWaitingTick = true;
        result.waitingTick_ = value;
        return this;
      }
      public Builder ClearWaitingTick() {
        PrepareBuilder();
        result.hasWaitingTick = false;
        result.waitingTick_ = 0L;
        return this;
      }
      
      public bool HasRefreshCount {
        get { return result.hasRefreshCount; }
      }
      public int RefreshCount {
        get { return result.RefreshCount; }
        set { SetRefreshCount(value); }
      }
      public Builder SetRefreshCount(int value) {
        PrepareBuilder();
        result.hasRefreshCount = true;
        result.refreshCount_ = value;
        return this;
      }
      public Builder ClearRefreshCount() {
        PrepareBuilder();
        result.hasRefreshCount = false;
        result.refreshCount_ = 0;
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
      /// Same as HeroesList, returning this builder's own mutable opponent list.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.OpponentInfo> OpponentsList {
        get { return PrepareBuilder().opponents_; }
      }
      public int OpponentsCount {
        get { return result.OpponentsCount; }
      }
      public global::JalmeRia.Protocol.OpponentInfo GetOpponents(int index) {
        return result.GetOpponents(index);
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder as it
      /// was.
      /// </summary>
      public Builder SetOpponents(int index, global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.opponents_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), a snapshot taken at this moment. Later edits to that
      /// nested builder do not reach this message.
      /// </summary>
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
      /// <summary>
      /// Same snapshot rule as SetOpponents: the nested builder is built at the time of the call.
      /// </summary>
      public Builder AddOpponents(global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.opponents_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all of values to the opponent list.
      /// </summary>
      public Builder AddRangeOpponents(scg::IEnumerable<global::JalmeRia.Protocol.OpponentInfo> values) {
        PrepareBuilder();
        result.opponents_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the opponent list of the message being built.
      /// </summary>
      public Builder ClearOpponents() {
        PrepareBuilder();
        result.opponents_.Clear();
        return this;
      }
      
      public bool HasBestLeague {
        get { return result.hasBestLeague; }
      }
      public int BestLeague {
        get { return result.BestLeague; }
        set { SetBestLeague(value); }
      }
      public Builder SetBestLeague(int value) {
        PrepareBuilder();
        result.hasBestLeague = true;
        result.bestLeague_ = value;
        return this;
      }
      public Builder ClearBestLeague() {
        PrepareBuilder();
        result.hasBestLeague = false;
        result.bestLeague_ = 0;
        return this;
      }
      
      public bool HasBestRanking {
        get { return result.hasBestRanking; }
      }
      public int BestRanking {
        get { return result.BestRanking; }
        set { SetBestRanking(value); }
      }
      public Builder SetBestRanking(int value) {
        PrepareBuilder();
        result.hasBestRanking = true;
        result.bestRanking_ = value;
        return this;
      }
      public Builder ClearBestRanking() {
        PrepareBuilder();
        result.hasBestRanking = false;
        result.bestRanking_ = 0;
        return this;
      }
      
      public bool HasBestRankingPer {
        get { return result.hasBestRankingPer; }
      }
      public int BestRankingPer {
        get { return result.BestRankingPer; }
        set { SetBestRankingPer(value); }
      }
      public Builder SetBestRankingPer(int value) {
        PrepareBuilder();
        result.hasBestRankingPer = true;
        result.bestRankingPer_ = value;
        return this;
      }
      public Builder ClearBestRankingPer() {
        PrepareBuilder();
        result.hasBestRankingPer = false;
        result.bestRankingPer_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns this builder's own mutable day-reward list, after making sure it is a private
      /// copy.
      /// </summary>
      public pbc::IPopsicleList<bool> DayRewardList {
        get { return PrepareBuilder().dayReward_; }
      }
      public int DayRewardCount {
        get { return result.DayRewardCount; }
      }
      public bool GetDayReward(int index) {
        return result.GetDayReward(index);
      }
      /// <summary>
      /// Overwrites the flag at an existing index. Adding new elements needs AddDayReward.
      /// </summary>
      public Builder SetDayReward(int index, bool value) {
        PrepareBuilder();
        result.dayReward_[index] = value;
        return this;
      }
      public Builder AddDayReward(bool value) {
        PrepareBuilder();
        result.dayReward_.Add(value);
        return this;
      }
      public Builder AddRangeDayReward(scg::IEnumerable<bool> values) {
        PrepareBuilder();
        result.dayReward_.Add(values);
        return this;
      }
      public Builder ClearDayReward() {
        PrepareBuilder();
        result.dayReward_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same as DayRewardList, for the first-reward flags.
      /// </summary>
      public pbc::IPopsicleList<bool> FirstRewardList {
        get { return PrepareBuilder().firstReward_; }
      }
      public int FirstRewardCount {
        get { return result.FirstRewardCount; }
      }
      public bool GetFirstReward(int index) {
        return result.GetFirstReward(index);
      }
      public Builder SetFirstReward(int index, bool value) {
        PrepareBuilder();
        result.firstReward_[index] = value;
        return this;
      }
      public Builder AddFirstReward(bool value) {
        PrepareBuilder();
        result.firstReward_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all given flags after the existing first-reward entries.
      /// </summary>
      public Builder AddRangeFirstReward(scg::IEnumerable<bool> values) {
        PrepareBuilder();
        result.firstReward_.Add(values);
        return this;
      }
      public Builder ClearFirstReward() {
        PrepareBuilder();
        result.firstReward_.Clear();
        return this;
      }
      
      public bool HasOpponentUserIdx {
        get { return result.hasOpponentUserIdx; }
      }
      public long OpponentUserIdx {
        get { return result.OpponentUserIdx; }
        set { SetOpponentUserIdx(value); }
      }
      /// <summary>
      /// 64-bit setter following the scalar pattern: copy if shared, then set the flag and the
      /// value.
      /// </summary>
      public Builder SetOpponentUserIdx(long value) {
        PrepareBuilder();
        result.hasOpponentUserIdx = true;
        result.opponentUserIdx_ = value;
        return this;
      }
      public Builder ClearOpponentUserIdx() {
        PrepareBuilder();
        result.hasOpponentUserIdx = false;
        result.opponentUserIdx_ = 0L;
        return this;
      }
      
      public bool HasSeasonEndTick {
        get { return result.hasSeasonEndTick; }
      }
      public long SeasonEndTick {
        get { return result.SeasonEndTick; }
        set { SetSeasonEndTick(value); }
      }
      /// <summary>
      /// Same pattern for SeasonEndTick. ClearSeasonEndTick below resets it to 0L with its flag
      /// cleared.
      /// </summary>
      public Builder SetSeasonEndTick(long value) {
        PrepareBuilder();
        result.hasSeasonEndTick = true;
        result.seasonEndTick_ = value;
        return this;
      }
      public Builder ClearSeasonEndTick() {
        PrepareBuilder();
        result.hasSeasonEndTick = false;
        result.seasonEndTick_ = 0L;
        return this;
      }
    }
  }
  
  #endregion
  
}
