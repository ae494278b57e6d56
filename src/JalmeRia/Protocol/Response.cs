/*
 * Holds one protocol response as a Protocol Buffers lite message: optional scalars and nested
 * messages, each paired with a has-flag, plus repeated lists. Input is decoded by
 * Builder.MergeFrom, which fills a private Response tag by tag and then freezes it. Output comes
 * from WriteTo, which writes the present fields in field-number order after CalcSerializedSize has
 * cached the byte count. A built Response is not changed again, so Builder shares frozen instances
 * and copies one only on its first edit. Equality, hashing, sizing and printing all use the same
 * has-flags, so a field set to its default value still differs from an unset one.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace JalmeRia.Protocol {
  #region Enums
  #endregion
  #region Messages
  /// <summary>
  /// Instances come only from the static default, the parse methods and Builder. The constructor is
  /// private, and the public surface has getters but no setters, so a Response handed out does not
  /// change.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Response : pb::GeneratedMessageLite<Response, Response.Builder> {
    /// <summary>
    /// Shared empty message whose lists are frozen by MakeReadOnly. Builder(), Clear() and the
    /// nested-message getters hand out this same object. MergeFrom compares against it by reference
    /// to skip merges that would change nothing.
    /// </summary>
    private static readonly Response defaultInstance = new Response().MakeReadOnly();
    /// <summary>
    /// Protobuf field names kept in ordinal sort order so MergeFrom can Array.BinarySearch them
    /// when an input stream names a field instead of giving its tag. WriteTo also picks names by
    /// position, for example field_names[11] is "error_code". Inserting a name shifts every later
    /// position, so the indexes used in WriteTo and the parallel tag array must move with it.
    /// </summary>
    private static readonly string[] _responseFieldNames = new string[] { "adventure_result", "amount", "attendance", "bonus_count", "cash_buy_count", "chapter", "chapters", "conditional_package", "count", "craft_info", "db_idx", "error_code", "error_msg", "friend_info", "heroes", "item_idx", "item_idxes", "items", "mails", "msg_id", "opponents", "pvp_info", "pvp_result", "quest", "rankers", "received_mails", "result_item", "server_time", "size", "store", "target_info", "tower_info", "user", "virtual_items" };
    /// <summary>
    /// Wire tag for the name at the same position, computed as field number times 8 plus the wire
    /// type (0 for varint, 2 for length-delimited). For example adventure_result is field 25
    /// holding a message: 25*8+2 = 202. Amount is field 17 as a varint: 17*8+0 = 136. The repeated
    /// scalars item_idxes and received_mails are listed with their unpacked tags, 120 and 176.
    /// </summary>
    private static readonly uint[] _responseFieldTags = new uint[] { 202, 136, 226, 184, 322, 74, 106, 330, 152, 274, 296, 8, 26, 290, 90, 128, 120, 98, 170, 16, 282, 234, 242, 218, 258, 176, 162, 312, 144, 210, 250, 266, 82, 114 };
    
    /// <summary>
    /// Field 1, tag 8 (1*8, varint). Each optional scalar pairs a has-flag with its value, because
    /// the value alone cannot tell an explicit zero or default enum member from an absent field.
    /// </summary>
    public const int ErrorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private global::JalmeRia.Protocol.ErrorCode errorCode_;
    
    /// <summary>
    /// Field 2, tag 16, another enum, read and written the same way as the error code.
    /// </summary>
    public const int MsgIdFieldNumber = 2;
    private bool hasMsgId;
    private global::JalmeRia.Protocol.MsgID msgId_;
    
    /// <summary>
    /// Field 3, tag 26 (3*8+2). The value starts as "" so ErrorMsg never returns null, even when
    /// HasErrorMsg is false.
    /// </summary>
    public const int ErrorMsgFieldNumber = 3;
    private bool hasErrorMsg;
    private string errorMsg_ = "";
    
    /// <summary>
    /// Field 9, tag 74. Nested message fields hold null until set, and their getters substitute the
    /// type's DefaultInstance. Reading therefore never yields null, and the has-flag is the only
    /// way to tell absence.
    /// </summary>
    public const int ChapterFieldNumber = 9;
    private bool hasChapter;
    private global::JalmeRia.Protocol.Chapter chapter_;
    
    public const int UserFieldNumber = 10;
    private bool hasUser;
    private global::JalmeRia.Protocol.User user_;
    
    /// <summary>
    /// Field 11, tag 90. Repeated fields have no has-flag: an empty list means absent, and WriteTo
    /// skips any list whose Count is 0. Each instance gets its own list, which MakeReadOnly freezes
    /// once the message is built.
    /// </summary>
    public const int HeroesFieldNumber = 11;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Hero> heroes_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Hero>();
    
    public const int ItemsFieldNumber = 12;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Item> items_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Item>();
    
    public const int ChaptersFieldNumber = 13;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Chapter> chapters_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Chapter>();
    
    public const int VirtualItemsFieldNumber = 14;
    private pbc::PopsicleList<global::JalmeRia.Protocol.VirtualItem> virtualItems_ = new pbc::PopsicleList<global::JalmeRia.Protocol.VirtualItem>();
    
    /// <summary>
    /// Field 15, repeated int32. MergeFrom accepts tag 120 (one varint per entry) or tag 122 (one
    /// packed, length-delimited run). WriteTo writes it back as separately tagged entries.
    /// </summary>
    public const int ItemIdxesFieldNumber = 15;
    private pbc::PopsicleList<int> itemIdxes_ = new pbc::PopsicleList<int>();
    
    /// <summary>
    /// Field 16, a single int32 kept apart from the item_idxes list of field 15.
    /// </summary>
    public const int ItemIdxFieldNumber = 16;
    private bool hasItemIdx;
    private int itemIdx_;
    
    public const int AmountFieldNumber = 17;
    private bool hasAmount;
    private int amount_;
    
    public const int SizeFieldNumber = 18;
    private bool hasSize;
    private int size_;
    
    /// <summary>
    /// Field 19. This is an int32 field value, not the size of any collection.
    /// </summary>
    public const int CountFieldNumber = 19;
    private bool hasCount;
    private int count_;
    
    /// <summary>
    /// Field 20, tag 162. Uses the same Item type as the items list, but stores one message.
    /// </summary>
    public const int ResultItemFieldNumber = 20;
    private bool hasResultItem;
    private global::JalmeRia.Protocol.Item resultItem_;
    
    public const int MailsFieldNumber = 21;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Mail> mails_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Mail>();
    
    /// <summary>
    /// Field 22, repeated int64. Its unpacked tag 176 is above 127, so each entry costs two tag
    /// bytes on the wire, which CalcSerializedSize counts.
    /// </summary>
    public const int ReceivedMailsFieldNumber = 22;
    private pbc::PopsicleList<long> receivedMails_ = new pbc::PopsicleList<long>();
    
    public const int BonusCountFieldNumber = 23;
    private bool hasBonusCount;
    private int bonusCount_;
    
    /// <summary>
    /// Field 25. No field numbered 24 is declared, so tags for 24 fall to the default branch in
    /// MergeFrom and go to ParseUnknownField.
    /// </summary>
    public const int AdventureResultFieldNumber = 25;
    private bool hasAdventureResult;
    private global::JalmeRia.Protocol.AdventureResult adventureResult_;
    
    public const int StoreFieldNumber = 26;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Store> store_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Store>();
    
    public const int QuestFieldNumber = 27;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Quest> quest_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Quest>();
    
    public const int AttendanceFieldNumber = 28;
    private bool hasAttendance;
    private global::JalmeRia.Protocol.Attendance attendance_;
    
    public const int PvpInfoFieldNumber = 29;
    private bool hasPvpInfo;
    private global::JalmeRia.Protocol.PVPInfo pvpInfo_;
    
    public const int PvpResultFieldNumber = 30;
    private bool hasPvpResult;
    private global::JalmeRia.Protocol.PVPResult pvpResult_;
    
    /// <summary>
    /// Field 31, a single OpponentInfo. It shares its element type with the rankers and opponents
    /// lists but is stored on its own.
    /// </summary>
    public const int TargetInfoFieldNumber = 31;
    private bool hasTargetInfo;
    private global::JalmeRia.Protocol.OpponentInfo targetInfo_;
    
    public const int RankersFieldNumber = 32;
    private pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo> rankers_ = new pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo>();
    
    public const int TowerInfoFieldNumber = 33;
    private bool hasTowerInfo;
    private global::JalmeRia.Protocol.TowerInfo towerInfo_;
    
    public const int CraftInfoFieldNumber = 34;
    private bool hasCraftInfo;
    private global::JalmeRia.Protocol.CraftInfo craftInfo_;
    
    public const int OpponentsFieldNumber = 35;
    private pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo> opponents_ = new pbc::PopsicleList<global::JalmeRia.Protocol.OpponentInfo>();
    
    public const int FriendInfoFieldNumber = 36;
    private pbc::PopsicleList<global::JalmeRia.Protocol.FriendInfo> friendInfo_ = new pbc::PopsicleList<global::JalmeRia.Protocol.FriendInfo>();
    
    public const int DbIdxFieldNumber = 37;
    private bool hasDbIdx;
    private int dbIdx_;
    
    /// <summary>
    /// Field 39, int64, tag 312. Number 38 is not declared, so its tags are handled as unknown
    /// during parsing.
    /// </summary>
    public const int ServerTimeFieldNumber = 39;
    private bool hasServerTime;
    private long serverTime_;
    
    /// <summary>
    /// Constants for fields 40 and 41 sit together ahead of their two list fields. Both lists hold
    /// messages, with tags 322 and 330.
    /// </summary>
    public const int CashBuyCountFieldNumber = 40;
    
    public const int ConditionalPackageFieldNumber = 41;
    private pbc::PopsicleList<global::JalmeRia.Protocol.CashBuyCount> cashBuyCount_ = new pbc::PopsicleList<global::JalmeRia.Protocol.CashBuyCount>();
    private pbc::PopsicleList<global::JalmeRia.Protocol.ConditionalPackage> conditionalPackage_ = new pbc::PopsicleList<global::JalmeRia.Protocol.ConditionalPackage>();
    /// <summary>
    /// Cached result of CalcSerializedSize, where -1 means not yet computed. Once set it is never
    /// reset, so it stays right only while the fields no longer change. That holds for a built
    /// instance, because Builder copies before editing again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so new instances come only from the static initializer and Builder.PrepareBuilder.
    /// The field initializers supply empty lists, "" for the error message and zero values.
    /// </summary>
    private Response() { }
    
    /// <summary>
    /// The same object on every call. Nothing is set on it, so CalcSerializedSize gives it 0 bytes.
    /// </summary>
    public static Response DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Lets code holding any instance, including base-class code, reach the shared empty message.
    /// </summary>
    public override Response DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class this object typed as Response.
    /// </summary>
    protected override Response ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Becomes true through SetErrorCode, the builder's ErrorCode setter, a merge, or a parse that
    /// read a known enum value.
    /// </summary>
    public bool HasErrorCode {
      get { return hasErrorCode; }
    }
    /// <summary>
    /// Returns errorCode_ even when absent, in which case it holds whatever value it was
    /// initialized or cleared to. Check HasErrorCode when the difference matters.
    /// </summary>
    public global::JalmeRia.Protocol.ErrorCode ErrorCode {
      get { return errorCode_; }
    }
    
    public bool HasMsgId {
      get { return hasMsgId; }
    }
    /// <summary>
    /// Like ErrorCode, this returns the stored value whether or not HasMsgId is set.
    /// </summary>
    public global::JalmeRia.Protocol.MsgID MsgId {
      get { return msgId_; }
    }
    
    public bool HasErrorMsg {
      get { return hasErrorMsg; }
    }
    public string ErrorMsg {
      get { return errorMsg_; }
    }
    
    public bool HasChapter {
      get { return hasChapter; }
    }
    public global::JalmeRia.Protocol.Chapter Chapter {
      // Falls back to Chapter.DefaultInstance when chapter_ is null, which is the case after
      // ClearChapter or when the field was never set.
      get { return chapter_ ?? global::JalmeRia.Protocol.Chapter.DefaultInstance; }
    }
    
    public bool HasUser {
      get { return hasUser; }
    }
    /// <summary>
    /// Falls back to User.DefaultInstance when absent. IsInitialized inspects this value only when
    /// HasUser is true.
    /// </summary>
    public global::JalmeRia.Protocol.User User {
      get { return user_ ?? global::JalmeRia.Protocol.User.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the list itself. On a built message that list is frozen, so callers can read it but
    /// any attempt to add or clear is refused by the list.
    /// </summary>
    public scg::IList<global::JalmeRia.Protocol.Hero> HeroesList {
      get { return heroes_; }
    }
    /// <summary>
    /// A list length, unlike the Count property further down, which is field 19's value.
    /// </summary>
    public int HeroesCount {
      get { return heroes_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list; an index outside 0..HeroesCount-1 fails there.
    /// </summary>
    public global::JalmeRia.Protocol.Hero GetHeroes(int index) {
      return heroes_[index];
    }
    
    public scg::IList<global::JalmeRia.Protocol.Item> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::JalmeRia.Protocol.Item GetItems(int index) {
      return items_[index];
    }
    
    public scg::IList<global::JalmeRia.Protocol.Chapter> ChaptersList {
      get { return chapters_; }
    }
    public int ChaptersCount {
      get { return chapters_.Count; }
    }
    public global::JalmeRia.Protocol.Chapter GetChapters(int index) {
      return chapters_[index];
    }
    
    public scg::IList<global::JalmeRia.Protocol.VirtualItem> VirtualItemsList {
      get { return virtualItems_; }
    }
    public int VirtualItemsCount {
      get { return virtualItems_.Count; }
    }
    public global::JalmeRia.Protocol.VirtualItem GetVirtualItems(int index) {
      return virtualItems_[index];
    }
    
    /// <summary>
    /// Wrapped with Lists.AsReadOnly, unlike the message lists, so callers get a read-only view of
    /// the int entries.
    /// </summary>
    public scg::IList<int> ItemIdxesList {
      get { return pbc::Lists.AsReadOnly(itemIdxes_); }
    }
    public int ItemIdxesCount {
      get { return itemIdxes_.Count; }
    }
    public int GetItemIdxes(int index) {
      return itemIdxes_[index];
    }
    
    public bool HasItemIdx {
      get { return hasItemIdx; }
    }
    /// <summary>
    /// Meaningful only together with HasItemIdx; an unset field reads as 0, just as an explicit 0
    /// does.
    /// </summary>
    public int ItemIdx {
      get { return itemIdx_; }
    }
    
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public bool HasSize {
      get { return hasSize; }
    }
    public int Size {
      get { return size_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    /// <summary>
    /// The value of field 19, not an element count; the *Count properties of the lists give
    /// lengths.
    /// </summary>
    public int Count {
      get { return count_; }
    }
    
    public bool HasResultItem {
      get { return hasResultItem; }
    }
    /// <summary>
    /// Returns Item.DefaultInstance when absent, so use HasResultItem rather than a null test.
    /// </summary>
    public global::JalmeRia.Protocol.Item ResultItem {
      get { return resultItem_ ?? global::JalmeRia.Protocol.Item.DefaultInstance; }
    }
    
    public scg::IList<global::JalmeRia.Protocol.Mail> MailsList {
      get { return mails_; }
    }
    public int MailsCount {
      get { return mails_.Count; }
    }
    public global::JalmeRia.Protocol.Mail GetMails(int index) {
      return mails_[index];
    }
    
    /// <summary>
    /// Also wrapped read-only; the entries are 64-bit values taken from field 22.
    /// </summary>
    public scg::IList<long> ReceivedMailsList {
      get { return pbc::Lists.AsReadOnly(receivedMails_); }
    }
    public int ReceivedMailsCount {
      get { return receivedMails_.Count; }
    }
    public long GetReceivedMails(int index) {
      return receivedMails_[index];
    }
    
    public bool HasBonusCount {
      get { return hasBonusCount; }
    }
    public int BonusCount {
      get { return bonusCount_; }
    }
    
    public bool HasAdventureResult {
      get { return hasAdventureResult; }
    }
    public global::JalmeRia.Protocol.AdventureResult AdventureResult {
      // Returns AdventureResult.DefaultInstance when absent. IsInitialized inspects this value
      // only when HasAdventureResult is true.
      get { return adventureResult_ ?? global::JalmeRia.Protocol.AdventureResult.DefaultInstance; }
    }
    
    public scg::IList<global::JalmeRia.Protocol.Store> StoreList {
      get { return store_; }
    }
    public int StoreCount {
      get { return store_.Count; }
    }
    public global::JalmeRia.Protocol.Store GetStore(int index) {
      return store_[index];
    }
    
    public scg::IList<global::JalmeRia.Protocol.Quest> QuestList {
      get { return quest_; }
    }
    public int QuestCount {
      get { return quest_.Count; }
    }
    public global::JalmeRia.Protocol.Quest GetQuest(int index) {
      return quest_[index];
    }
    
    public bool HasAttendance {
      get { return hasAttendance; }
    }
    public global::JalmeRia.Protocol.Attendance Attendance {
      get { return attendance_ ?? global::JalmeRia.Protocol.Attendance.DefaultInstance; }
    }
    
    public bool HasPvpInfo {
      get { return hasPvpInfo; }
    }
    public global::JalmeRia.Protocol.PVPInfo PvpInfo {
      get { return pvpInfo_ ?? global::JalmeRia.Protocol.PVPInfo.DefaultInstance; }
    }
    
    public bool HasPvpResult {
      get { return hasPvpResult; }
    }
    public global::JalmeRia.Protocol.PVPResult PvpResult {
      get { return pvpResult_ ?? global::JalmeRia.Protocol.PVPResult.DefaultInstance; }
    }
    
    public bool HasTargetInfo {
      get { return hasTargetInfo; }
    }
    /// <summary>
    /// Returns OpponentInfo.DefaultInstance when field 31 is absent.
    /// </summary>
    public global::JalmeRia.Protocol.OpponentInfo TargetInfo {
      get { return targetInfo_ ?? global::JalmeRia.Protocol.OpponentInfo.DefaultInstance; }
    }
    
    public scg::IList<global::JalmeRia.Protocol.OpponentInfo> RankersList {
      get { return rankers_; }
    }
    public int RankersCount {
      get { return rankers_.Count; }
    }
    public global::JalmeRia.Protocol.OpponentInfo GetRankers(int index) {
      return rankers_[index];
    }
    
    public bool HasTowerInfo {
      get { return hasTowerInfo; }
    }
    public global::JalmeRia.Protocol.TowerInfo TowerInfo {
      get { return towerInfo_ ?? global::JalmeRia.Protocol.TowerInfo.DefaultInstance; }
    }
    
    public bool HasCraftInfo {
      get { return hasCraftInfo; }
    }
    public global::JalmeRia.Protocol.CraftInfo CraftInfo {
      get { return craftInfo_ ?? global::JalmeRia.Protocol.CraftInfo.DefaultInstance; }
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
    
    public scg::IList<global::JalmeRia.Protocol.FriendInfo> FriendInfoList {
      get { return friendInfo_; }
    }
    public int FriendInfoCount {
      get { return friendInfo_.Count; }
    }
    public global::JalmeRia.Protocol.FriendInfo GetFriendInfo(int index) {
      return friendInfo_[index];
    }
    
    public bool HasDbIdx {
      get { return hasDbIdx; }
    }
    public int DbIdx {
      get { return dbIdx_; }
    }
    
    public bool HasServerTime {
      get { return hasServerTime; }
    }
    /// <summary>
    /// A 64-bit value read from field 39. It is 0 both when absent and when cleared, so check
    /// HasServerTime.
    /// </summary>
    public long ServerTime {
      get { return serverTime_; }
    }
    
    /// <summary>
    /// Field 40's message list. The property is named CashBuyCountList, so its length accessor ends
    /// up as CashBuyCountCount.
    /// </summary>
    public scg::IList<global::JalmeRia.Protocol.CashBuyCount> CashBuyCountList {
      get { return cashBuyCount_; }
    }
    public int CashBuyCountCount {
      get { return cashBuyCount_.Count; }
    }
    public global::JalmeRia.Protocol.CashBuyCount GetCashBuyCount(int index) {
      return cashBuyCount_[index];
    }
    
    public scg::IList<global::JalmeRia.Protocol.ConditionalPackage> ConditionalPackageList {
      get { return conditionalPackage_; }
    }
    public int ConditionalPackageCount {
      get { return conditionalPackage_.Count; }
    }
    public global::JalmeRia.Protocol.ConditionalPackage GetConditionalPackage(int index) {
      return conditionalPackage_[index];
    }
    
    /// <summary>
    /// Only the user and adventure_result sub-messages are consulted, and only when present; an
    /// absent one counts as initialized. No other field affects the answer. Builder.IsInitialized
    /// forwards here, and the parse methods finish with BuildParsed, which relies on this result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasUser) {
          if (!User.IsInitialized) return false;
        }
        if (HasAdventureResult) {
          if (!AdventureResult.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field-number order, taking each name from
    /// _responseFieldNames by its sorted position. Lists are skipped when empty. Otherwise every
    /// element is written with its own tag, including the int32 and int64 lists, which matches the
    /// per-element tag bytes counted in CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out, so a SerializedSize request made
      // during the write gets the cached figure. The returned value itself is not needed here.
      CalcSerializedSize();
      string[] field_names = _responseFieldNames;
      if (hasErrorCode) {
        // Enums are written as their int value. The enum itself is passed as well, for output
        // streams that write names instead of numbers.
        output.WriteEnum(1, field_names[11], (int) ErrorCode, ErrorCode);
      }
      if (hasMsgId) {
        output.WriteEnum(2, field_names[19], (int) MsgId, MsgId);
      }
      if (hasErrorMsg) {
        output.WriteString(3, field_names[12], ErrorMsg);
      }
      if (hasChapter) {
        output.WriteMessage(9, field_names[5], Chapter);
      }
      if (hasUser) {
        output.WriteMessage(10, field_names[32], User);
      }
      // Each hero is written as tag 90, a length prefix and the hero's bytes. A list of three
      // heroes produces three such entries.
      if (heroes_.Count > 0) {
        output.WriteMessageArray(11, field_names[14], heroes_);
      }
      if (items_.Count > 0) {
        output.WriteMessageArray(12, field_names[17], items_);
      }
      if (chapters_.Count > 0) {
        output.WriteMessageArray(13, field_names[6], chapters_);
      }
      if (virtualItems_.Count > 0) {
        output.WriteMessageArray(14, field_names[33], virtualItems_);
      }
      // Written as one tagged varint per entry with tag 120, not as a packed run.
      // CalcSerializedSize counts exactly one tag byte per entry on that basis.
      if (itemIdxes_.Count > 0) {
        output.WriteInt32Array(15, field_names[16], itemIdxes_);
      }
      if (hasItemIdx) {
        output.WriteInt32(16, field_names[15], ItemIdx);
      }
      if (hasAmount) {
        output.WriteInt32(17, field_names[1], Amount);
      }
      if (hasSize) {
        output.WriteInt32(18, field_names[28], Size);
      }
      if (hasCount) {
        output.WriteInt32(19, field_names[8], Count);
      }
      if (hasResultItem) {
        output.WriteMessage(20, field_names[26], ResultItem);
      }
      if (mails_.Count > 0) {
        output.WriteMessageArray(21, field_names[18], mails_);
      }
      // One tagged int64 per entry with the two-byte tag 176.
      if (receivedMails_.Count > 0) {
        output.WriteInt64Array(22, field_names[25], receivedMails_);
      }
      if (hasBonusCount) {
        output.WriteInt32(23, field_names[3], BonusCount);
      }
      if (hasAdventureResult) {
        output.WriteMessage(25, field_names[0], AdventureResult);
      }
      if (store_.Count > 0) {
        output.WriteMessageArray(26, field_names[29], store_);
      }
      if (quest_.Count > 0) {
        output.WriteMessageArray(27, field_names[23], quest_);
      }
      if (hasAttendance) {
        output.WriteMessage(28, field_names[2], Attendance);
      }
      if (hasPvpInfo) {
        output.WriteMessage(29, field_names[21], PvpInfo);
      }
      if (hasPvpResult) {
        output.WriteMessage(30, field_names[22], PvpResult);
      }
      if (hasTargetInfo) {
        output.WriteMessage(31, field_names[30], TargetInfo);
      }
      if (rankers_.Count > 0) {
        output.WriteMessageArray(32, field_names[24], rankers_);
      }
      if (hasTowerInfo) {
        output.WriteMessage(33, field_names[31], TowerInfo);
      }
      if (hasCraftInfo) {
        output.WriteMessage(34, field_names[9], CraftInfo);
      }
      if (opponents_.Count > 0) {
        output.WriteMessageArray(35, field_names[20], opponents_);
      }
      if (friendInfo_.Count > 0) {
        output.WriteMessageArray(36, field_names[13], friendInfo_);
      }
      if (hasDbIdx) {
        output.WriteInt32(37, field_names[10], DbIdx);
      }
      if (hasServerTime) {
        // Written as an int64 varint under tag 312.
        output.WriteInt64(39, field_names[27], ServerTime);
      }
      if (cashBuyCount_.Count > 0) {
        output.WriteMessageArray(40, field_names[4], cashBuyCount_);
      }
      if (conditionalPackage_.Count > 0) {
        output.WriteMessageArray(41, field_names[7], conditionalPackage_);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present; otherwise CalcSerializedSize computes and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) {
          return size;
        }
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds up tag plus payload bytes for each present field, using the same presence tests as
    /// WriteTo. The two methods must cover the same fields: an enclosing message writes this size
    /// as a length prefix, and any mismatch would misalign the bytes that follow.
    /// </summary>
    private int CalcSerializedSize() {
      // Repeats the cache check because WriteTo calls this method directly rather than through
      // SerializedSize.
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      // Covers the one-byte tag plus the enum's int value encoded as a varint.
      if (hasErrorCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ErrorCode);
      }
      if (hasMsgId) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) MsgId);
      }
      if (hasErrorMsg) {
        size += pb::CodedOutputStream.ComputeStringSize(3, ErrorMsg);
      }
      if (hasChapter) {
        // A message size includes tag, length prefix and the nested message's own size, so each
        // nested message computes its own size here.
        size += pb::CodedOutputStream.ComputeMessageSize(9, Chapter);
      }
      if (hasUser) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, User);
      }
      // Each element is a separate tagged, length-prefixed entry; an empty list adds nothing.
      foreach (global::JalmeRia.Protocol.Hero element in HeroesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      foreach (global::JalmeRia.Protocol.Item element in ItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      foreach (global::JalmeRia.Protocol.Chapter element in ChaptersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, element);
      }
      foreach (global::JalmeRia.Protocol.VirtualItem element in VirtualItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      {
        // Entries are unpacked, so every value carries its own one-byte tag 120. Example: [5, 300]
        // gives a dataSize of 1 + 2 = 3 plus 2 tag bytes, 5 bytes in all. A negative int32 takes
        // 10 payload bytes, because it is sign-extended to a 64-bit varint.
        int dataSize = 0;
        foreach (int element in ItemIdxesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * itemIdxes_.Count;
      }
      if (hasItemIdx) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, ItemIdx);
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, Amount);
      }
      if (hasSize) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, Size);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(19, Count);
      }
      if (hasResultItem) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, ResultItem);
      }
      foreach (global::JalmeRia.Protocol.Mail element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, element);
      }
      {
        // Tag 176 needs two varint bytes, hence 2 bytes per entry. Example: [1, 1000] gives a
        // dataSize of 1 + 2 = 3 plus 4 tag bytes, 7 bytes in all.
        int dataSize = 0;
        foreach (long element in ReceivedMailsList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * receivedMails_.Count;
      }
      if (hasBonusCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(23, BonusCount);
      }
      if (hasAdventureResult) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, AdventureResult);
      }
      foreach (global::JalmeRia.Protocol.Store element in StoreList) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, element);
      }
      foreach (global::JalmeRia.Protocol.Quest element in QuestList) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, element);
      }
      if (hasAttendance) {
        size += pb::CodedOutputStream.ComputeMessageSize(28, Attendance);
      }
      if (hasPvpInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(29, PvpInfo);
      }
      if (hasPvpResult) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, PvpResult);
      }
      if (hasTargetInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(31, TargetInfo);
      }
      foreach (global::JalmeRia.Protocol.OpponentInfo element in RankersList) {
        size += pb::CodedOutputStream.ComputeMessageSize(32, element);
      }
      if (hasTowerInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(33, TowerInfo);
      }
      if (hasCraftInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(34, CraftInfo);
      }
      foreach (global::JalmeRia.Protocol.OpponentInfo element in OpponentsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(35, element);
      }
      foreach (global::JalmeRia.Protocol.FriendInfo element in FriendInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(36, element);
      }
      if (hasDbIdx) {
        size += pb::CodedOutputStream.ComputeInt32Size(37, DbIdx);
      }
      if (hasServerTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(39, ServerTime);
      }
      foreach (global::JalmeRia.Protocol.CashBuyCount element in CashBuyCountList) {
        size += pb::CodedOutputStream.ComputeMessageSize(40, element);
      }
      foreach (global::JalmeRia.Protocol.ConditionalPackage element in ConditionalPackageList) {
        size += pb::CodedOutputStream.ComputeMessageSize(41, element);
      }
      // Stored even when it is 0, so an empty message is also computed only once.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in every present field and every list element. XOR
    /// ignores order, so the same elements in a different order hash alike. Two equal elements
    /// cancel: heroes [A, A] contribute the same as no heroes. Equals still tells such cases apart;
    /// they only collide.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasErrorCode) hash ^= errorCode_.GetHashCode();
      if (hasMsgId) hash ^= msgId_.GetHashCode();
      if (hasErrorMsg) hash ^= errorMsg_.GetHashCode();
      // chapter_ is read directly; the has-flag guard matters because ClearChapter leaves it null.
      if (hasChapter) hash ^= chapter_.GetHashCode();
      if (hasUser) hash ^= user_.GetHashCode();
      foreach(global::JalmeRia.Protocol.Hero i in heroes_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.Item i in items_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.Chapter i in chapters_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.VirtualItem i in virtualItems_)
        hash ^= i.GetHashCode();
      foreach(int i in itemIdxes_)
        hash ^= i.GetHashCode();
      if (hasItemIdx) hash ^= itemIdx_.GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      if (hasSize) hash ^= size_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      if (hasResultItem) hash ^= resultItem_.GetHashCode();
      foreach(global::JalmeRia.Protocol.Mail i in mails_)
        hash ^= i.GetHashCode();
      foreach(long i in receivedMails_)
        hash ^= i.GetHashCode();
      if (hasBonusCount) hash ^= bonusCount_.GetHashCode();
      if (hasAdventureResult) hash ^= adventureResult_.GetHashCode();
      foreach(global::JalmeRia.Protocol.Store i in store_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.Quest i in quest_)
        hash ^= i.GetHashCode();
      if (hasAttendance) hash ^= attendance_.GetHashCode();
      if (hasPvpInfo) hash ^= pvpInfo_.GetHashCode();
      if (hasPvpResult) hash ^= pvpResult_.GetHashCode();
      if (hasTargetInfo) hash ^= targetInfo_.GetHashCode();
      foreach(global::JalmeRia.Protocol.OpponentInfo i in rankers_)
        hash ^= i.GetHashCode();
      if (hasTowerInfo) hash ^= towerInfo_.GetHashCode();
      if (hasCraftInfo) hash ^= craftInfo_.GetHashCode();
      foreach(global::JalmeRia.Protocol.OpponentInfo i in opponents_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.FriendInfo i in friendInfo_)
        hash ^= i.GetHashCode();
      if (hasDbIdx) hash ^= dbIdx_.GetHashCode();
      if (hasServerTime) hash ^= serverTime_.GetHashCode();
      foreach(global::JalmeRia.Protocol.CashBuyCount i in cashBuyCount_)
        hash ^= i.GetHashCode();
      foreach(global::JalmeRia.Protocol.ConditionalPackage i in conditionalPackage_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares field by field, and the has-flags must agree before values are compared. So an
    /// ErrorCode explicitly set to OK differs from an unset one, even though both read as OK. Lists
    /// must have the same length and equal elements at each index, so order matters here, unlike in
    /// GetHashCode.
    /// </summary>
    public override bool Equals(object obj) {
      Response other = obj as Response;
      // A null argument, or an object of another type, gives false.
      if (other == null) return false;
      if (hasErrorCode != other.hasErrorCode || (hasErrorCode && !errorCode_.Equals(other.errorCode_))) return false;
      if (hasMsgId != other.hasMsgId || (hasMsgId && !msgId_.Equals(other.msgId_))) return false;
      if (hasErrorMsg != other.hasErrorMsg || (hasErrorMsg && !errorMsg_.Equals(other.errorMsg_))) return false;
      if (hasChapter != other.hasChapter || (hasChapter && !chapter_.Equals(other.chapter_))) return false;
      if (hasUser != other.hasUser || (hasUser && !user_.Equals(other.user_))) return false;
      // Length check first, so the loop below can index other.heroes_ without going out of range.
      if(heroes_.Count != other.heroes_.Count) return false;
      for (int ix = 0; ix < heroes_.Count; ix++) {
        if(!heroes_[ix].Equals(other.heroes_[ix])) return false;
      }
      if(items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++) {
        if(!items_[ix].Equals(other.items_[ix])) return false;
      }
      if(chapters_.Count != other.chapters_.Count) return false;
      for (int ix = 0; ix < chapters_.Count; ix++) {
        if(!chapters_[ix].Equals(other.chapters_[ix])) return false;
      }
      if(virtualItems_.Count != other.virtualItems_.Count) return false;
      for (int ix = 0; ix < virtualItems_.Count; ix++) {
        if(!virtualItems_[ix].Equals(other.virtualItems_[ix])) return false;
      }
      if(itemIdxes_.Count != other.itemIdxes_.Count) return false;
      for (int ix = 0; ix < itemIdxes_.Count; ix++) {
        if(!itemIdxes_[ix].Equals(other.itemIdxes_[ix])) return false;
      }
      if (hasItemIdx != other.hasItemIdx || (hasItemIdx && !itemIdx_.Equals(other.itemIdx_))) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      if (hasSize != other.hasSize || (hasSize && !size_.Equals(other.size_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      if (hasResultItem != other.hasResultItem || (hasResultItem && !resultItem_.Equals(other.resultItem_))) return false;
      if(mails_.Count != other.mails_.Count) return false;
      for (int ix = 0; ix < mails_.Count; ix++) {
        if(!mails_[ix].Equals(other.mails_[ix])) return false;
      }
      if(receivedMails_.Count != other.receivedMails_.Count) return false;
      for (int ix = 0; ix < receivedMails_.Count; ix++) {
        if(!receivedMails_[ix].Equals(other.receivedMails_[ix])) return false;
      }
      if (hasBonusCount != other.hasBonusCount || (hasBonusCount && !bonusCount_.Equals(other.bonusCount_))) return false;
      if (hasAdventureResult != other.hasAdventureResult || (hasAdventureResult && !adventureResult_.Equals(other.adventureResult_))) return false;
      if(store_.Count != other.store_.Count) return false;
      for (int ix = 0; ix < store_.Count; ix++) {
        if(!store_[ix].Equals(other.store_[ix])) return false;
      }
      if(quest_.Count != other.quest_.Count) return false;
      for (int ix = 0; ix < quest_.Count; ix++) {
        if(!quest_[ix].Equals(other.quest_[ix])) return false;
      }
      if (hasAttendance != other.hasAttendance || (hasAttendance && !attendance_.Equals(other.attendance_))) return false;
      if (hasPvpInfo != other.hasPvpInfo || (hasPvpInfo && !pvpInfo_.Equals(other.pvpInfo_))) return false;
      if (hasPvpResult != other.hasPvpResult || (hasPvpResult && !pvpResult_.Equals(other.pvpResult_))) return false;
      if (hasTargetInfo != other.hasTargetInfo || (hasTargetInfo && !targetInfo_.Equals(other.targetInfo_))) return false;
      if(rankers_.Count != other.rankers_.Count) return false;
      for (int ix = 0; ix < rankers_.Count; ix++) {
        if(!rankers_[ix].Equals(other.rankers_[ix])) return false;
      }
      if (hasTowerInfo != other.hasTowerInfo || (hasTowerInfo && !towerInfo_.Equals(other.towerInfo_))) return false;
      if (hasCraftInfo != other.hasCraftInfo || (hasCraftInfo && !craftInfo_.Equals(other.craftInfo_))) return false;
      if(opponents_.Count != other.opponents_.Count) return false;
      for (int ix = 0; ix < opponents_.Count; ix++) {
        if(!opponents_[ix].Equals(other.opponents_[ix])) return false;
      }
      if(friendInfo_.Count != other.friendInfo_.Count) return false;
      for (int ix = 0; ix < friendInfo_.Count; ix++) {
        if(!friendInfo_[ix].Equals(other.friendInfo_[ix])) return false;
      }
      if (hasDbIdx != other.hasDbIdx || (hasDbIdx && !dbIdx_.Equals(other.dbIdx_))) return false;
      if (hasServerTime != other.hasServerTime || (hasServerTime && !serverTime_.Equals(other.serverTime_))) return false;
      if(cashBuyCount_.Count != other.cashBuyCount_.Count) return false;
      for (int ix = 0; ix < cashBuyCount_.Count; ix++) {
        if(!cashBuyCount_[ix].Equals(other.cashBuyCount_[ix])) return false;
      }
      if(conditionalPackage_.Count != other.conditionalPackage_.Count) return false;
      for (int ix = 0; ix < conditionalPackage_.Count; ix++) {
        if(!conditionalPackage_[ix].Equals(other.conditionalPackage_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Writes the fields in field-number order under their protobuf names. The PrintField overloads
    /// that take a has-flag skip absent fields, and the list overloads print each element.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("error_code", hasErrorCode, errorCode_, writer);
      PrintField("msg_id", hasMsgId, msgId_, writer);
      PrintField("error_msg", hasErrorMsg, errorMsg_, writer);
      PrintField("chapter", hasChapter, chapter_, writer);
      PrintField("user", hasUser, user_, writer);
      PrintField("heroes", heroes_, writer);
      PrintField("items", items_, writer);
      PrintField("chapters", chapters_, writer);
      PrintField("virtual_items", virtualItems_, writer);
      PrintField("item_idxes", itemIdxes_, writer);
      PrintField("item_idx", hasItemIdx, itemIdx_, writer);
      PrintField("amount", hasAmount, amount_, writer);
      PrintField("size", hasSize, size_, writer);
      PrintField("count", hasCount, count_, writer);
      PrintField("result_item", hasResultItem, resultItem_, writer);
      PrintField("mails", mails_, writer);
      PrintField("received_mails", receivedMails_, writer);
      PrintField("bonus_count", hasBonusCount, bonusCount_, writer);
      PrintField("adventure_result", hasAdventureResult, adventureResult_, writer);
      PrintField("store", store_, writer);
      PrintField("quest", quest_, writer);
      PrintField("attendance", hasAttendance, attendance_, writer);
      PrintField("pvp_info", hasPvpInfo, pvpInfo_, writer);
      PrintField("pvp_result", hasPvpResult, pvpResult_, writer);
      PrintField("target_info", hasTargetInfo, targetInfo_, writer);
      PrintField("rankers", rankers_, writer);
      PrintField("tower_info", hasTowerInfo, towerInfo_, writer);
      PrintField("craft_info", hasCraftInfo, craftInfo_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("friend_info", friendInfo_, writer);
      PrintField("db_idx", hasDbIdx, dbIdx_, writer);
      PrintField("server_time", hasServerTime, serverTime_, writer);
      PrintField("cash_buy_count", cashBuyCount_, writer);
      PrintField("conditional_package", conditionalPackage_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder
    /// merges the input, then BuildParsed finishes it. The cast is needed because the base class's
    /// MergeFrom overloads are typed against the interface.
    /// </summary>
    public static Response ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static Response ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static Response ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }

    public static Response ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }

    public static Response ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static Response ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Expects a varint length ahead of the message bytes and reads only that many. This lets
    /// several messages follow one another on one stream.
    /// </summary>
    public static Response ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }

    public static Response ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Reaches Builder.MergeFrom(input), which substitutes ExtensionRegistry.Empty.
    /// </summary>
    public static Response ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }

    public static Response ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all fourteen lists in place and returns this, so the static initializer can chain
    /// it. Singular fields need no freezing: Response has no setters, and Builder writes them only
    /// before this call on its private copy.
    /// </summary>
    private Response MakeReadOnly() {
      heroes_.MakeReadOnly();
      items_.MakeReadOnly();
      chapters_.MakeReadOnly();
      virtualItems_.MakeReadOnly();
      itemIdxes_.MakeReadOnly();
      mails_.MakeReadOnly();
      receivedMails_.MakeReadOnly();
      store_.MakeReadOnly();
      quest_.MakeReadOnly();
      rankers_.MakeReadOnly();
      opponents_.MakeReadOnly();
      friendInfo_.MakeReadOnly();
      cashBuyCount_.MakeReadOnly();
      conditionalPackage_.MakeReadOnly();
      return this;
    }
    #endregion
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// PrepareBuilder makes the copy on the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Response prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Mutable front end for Response that uses copy-on-write. result either points at a frozen
    /// message shared with others (resultIsReadOnly true) or at a private instance that only this
    /// builder edits. Every mutating member calls PrepareBuilder before touching result; read-only
    /// members read result as it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Response, Builder> {
      
      /// <summary>
      /// True while result may be seen outside this builder. PrepareBuilder clears it after
      /// copying; BuildPartial, Clear and the constructors set it.
      /// </summary>
      private bool resultIsReadOnly;
      private Response result;
      
      /// <summary>
      /// Begins with the shared empty message, so no Response is allocated until the first edit.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as it is; nothing is copied until an edit.
      /// </summary>
      internal Builder(Response cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first edit after construction, Clear or BuildPartial, copies the shared message
      /// into a new Response through MergeFrom and marks it private; later calls just return it.
      /// The flag is cleared before MergeFrom runs because MergeFrom and the setters it uses call
      /// PrepareBuilder again, which would otherwise recurse forever. Copying DefaultInstance
      /// returns early in MergeFrom and leaves a fresh empty Response.
      /// </summary>
      private Response PrepareBuilder() {
        if (resultIsReadOnly) {
          Response original = result;
          result = new Response();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      
      /// <summary>
      /// Reports on result without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Used by the base class. Going through PrepareBuilder means anything the base class does to
      /// the message lands on the private copy.
      /// </summary>
      protected override Response MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying or freezing it; the next edit starts from a fresh
      /// copy of DefaultInstance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again by the clone. A private one is copied through a new
      /// builder's MergeFrom, so later edits on either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Response DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Response.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. When result is already shared, it is returned again.
      /// Otherwise its lists are frozen and it becomes shared, so the next edit on this builder
      /// copies it rather than changing the returned message.
      /// </summary>
      public override Response BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A Response goes to the typed merge below; any other message type is handed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Response) {
          return MergeFrom((Response) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite those here, present nested messages are combined through
      /// the Merge* methods, and lists are appended. Example: heroes [A] merged with other's [B, C]
      /// gives [A, B, C], while an amount of 5 merged with other's 7 gives 7. Fields that other
      /// lacks are left untouched.
      /// </summary>
      public override Builder MergeFrom(Response other) {
        // A reference check: merging the shared empty message changes nothing, so the method
        // returns before forcing a copy.
        if (other == global::JalmeRia.Protocol.Response.DefaultInstance) return this;
        // Copies a shared result before the direct result.*_ list accesses below.
        PrepareBuilder();
        if (other.HasErrorCode) {
          // Going through the property setter also sets the has-flag, so presence carries over
          // along with the value.
          ErrorCode = other.ErrorCode;
        }
        if (other.HasMsgId) {
          MsgId = other.MsgId;
        }
        if (other.HasErrorMsg) {
          ErrorMsg = other.ErrorMsg;
        }
        if (other.HasChapter) {
          // Goes through MergeChapter, so an existing chapter is combined with other's rather than
          // replaced.
          MergeChapter(other.Chapter);
        }
        if (other.HasUser) {
          MergeUser(other.User);
        }
        if (other.heroes_.Count != 0) {
          // Appends other's elements; the elements themselves are frozen messages and are shared,
          // not copied.
          result.heroes_.Add(other.heroes_);
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.chapters_.Count != 0) {
          result.chapters_.Add(other.chapters_);
        }
        if (other.virtualItems_.Count != 0) {
          result.virtualItems_.Add(other.virtualItems_);
        }
        if (other.itemIdxes_.Count != 0) {
          result.itemIdxes_.Add(other.itemIdxes_);
        }
        if (other.HasItemIdx) {
          ItemIdx = other.ItemIdx;
        }
        if (other.HasAmount) {
          Amount = other.Amount;
        }
        if (other.HasSize) {
          Size = other.Size;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasResultItem) {
          MergeResultItem(other.ResultItem);
        }
        if (other.mails_.Count != 0) {
          result.mails_.Add(other.mails_);
        }
        if (other.receivedMails_.Count != 0) {
          result.receivedMails_.Add(other.receivedMails_);
        }
        if (other.HasBonusCount) {
          BonusCount = other.BonusCount;
        }
        if (other.HasAdventureResult) {
          MergeAdventureResult(other.AdventureResult);
        }
        if (other.store_.Count != 0) {
          result.store_.Add(other.store_);
        }
        if (other.quest_.Count != 0) {
          result.quest_.Add(other.quest_);
        }
        if (other.HasAttendance) {
          MergeAttendance(other.Attendance);
        }
        if (other.HasPvpInfo) {
          MergePvpInfo(other.PvpInfo);
        }
        if (other.HasPvpResult) {
          MergePvpResult(other.PvpResult);
        }
        if (other.HasTargetInfo) {
          MergeTargetInfo(other.TargetInfo);
        }
        if (other.rankers_.Count != 0) {
          result.rankers_.Add(other.rankers_);
        }
        if (other.HasTowerInfo) {
          MergeTowerInfo(other.TowerInfo);
        }
        if (other.HasCraftInfo) {
          MergeCraftInfo(other.CraftInfo);
        }
        if (other.opponents_.Count != 0) {
          result.opponents_.Add(other.opponents_);
        }
        if (other.friendInfo_.Count != 0) {
          result.friendInfo_.Add(other.friendInfo_);
        }
        if (other.HasDbIdx) {
          DbIdx = other.DbIdx;
        }
        if (other.HasServerTime) {
          ServerTime = other.ServerTime;
        }
        if (other.cashBuyCount_.Count != 0) {
          result.cashBuyCount_.Add(other.cashBuyCount_);
        }
        if (other.conditionalPackage_.Count != 0) {
          result.conditionalPackage_.Add(other.conditionalPackage_);
        }
        return this;
      }
      
      /// <summary>
      /// Delegates with ExtensionRegistry.Empty.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports no more input, dispatching on the tag value.
      /// Singular scalars overwrite, a repeated singular message merges into what is already there,
      /// and repeated fields append. Tags this class does not recognise go to ParseUnknownField. An
      /// end-group tag returns early, leaving the caller to continue at the enclosing level.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from an input stream that identifies fields by name. The
          // name is looked up in _responseFieldNames and replaced by its tag. Example: "amount" is
          // found at position 1, giving tag 136, which the switch reads as an int32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_responseFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _responseFieldTags[field_ordinal];
            else {
              // An unrecognised name is passed on with tag 0, and the loop then moves to the next
              // field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a legal field, so the parse stops with
            // InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Default also covers the undeclared field numbers 24 and 38, and known numbers that
              // arrive with an unexpected wire type.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns false for a number that is not a member of ErrorCode. That number
              // lands in unknown, and the empty branch discards it, so the field keeps its earlier
              // state.
              if(input.ReadEnum(ref result.errorCode_, out unknown)) {
                result.hasErrorCode = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.msgId_, out unknown)) {
                result.hasMsgId = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 26: {
              // The success flag from ReadString becomes the has-flag.
              result.hasErrorMsg = input.ReadString(ref result.errorMsg_);
              break;
            }
            case 74: {
              // Repeated occurrences of a singular message field are merged, not replaced. If a
              // chapter is already present, its fields are loaded into the sub-builder first and
              // the new bytes are read on top. The Chapter setter then stores the result and sets
              // hasChapter.
              global::JalmeRia.Protocol.Chapter.Builder subBuilder = global::JalmeRia.Protocol.Chapter.CreateBuilder();
              if (result.hasChapter) {
                subBuilder.MergeFrom(Chapter);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Chapter = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              global::JalmeRia.Protocol.User.Builder subBuilder = global::JalmeRia.Protocol.User.CreateBuilder();
              if (result.hasUser) {
                subBuilder.MergeFrom(User);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does not check required fields. A User with missing ones is caught
              // later through Response.IsInitialized, when the parse finishes.
              User = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              // Appends to heroes_; heroes read from earlier tags stay in place.
              input.ReadMessageArray(tag, field_name, result.heroes_, global::JalmeRia.Protocol.Hero.DefaultInstance, extensionRegistry);
              break;
            }
            case 98: {
              input.ReadMessageArray(tag, field_name, result.items_, global::JalmeRia.Protocol.Item.DefaultInstance, extensionRegistry);
              break;
            }
            case 106: {
              input.ReadMessageArray(tag, field_name, result.chapters_, global::JalmeRia.Protocol.Chapter.DefaultInstance, extensionRegistry);
              break;
            }
            case 114: {
              input.ReadMessageArray(tag, field_name, result.virtualItems_, global::JalmeRia.Protocol.VirtualItem.DefaultInstance, extensionRegistry);
              break;
            }
            // 120 is the unpacked form (one tagged varint per entry) and 122 the packed form (one
            // length-delimited run). ReadInt32Array handles both and appends to itemIdxes_.
            case 122:
            case 120: {
              input.ReadInt32Array(tag, field_name, result.itemIdxes_);
              break;
            }
            case 128: {
              // The success flag becomes hasItemIdx. A later occurrence of tag 128 overwrites the
              // earlier value.
              result.hasItemIdx = input.ReadInt32(ref result.itemIdx_);
              break;
            }
            case 136: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
            case 144: {
              result.hasSize = input.ReadInt32(ref result.size_);
              break;
            }
            case 152: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
            case 162: {
              global::JalmeRia.Protocol.Item.Builder subBuilder = global::JalmeRia.Protocol.Item.CreateBuilder();
              if (result.hasResultItem) {
                subBuilder.MergeFrom(ResultItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ResultItem = subBuilder.BuildPartial();
              break;
            }
            case 170: {
              input.ReadMessageArray(tag, field_name, result.mails_, global::JalmeRia.Protocol.Mail.DefaultInstance, extensionRegistry);
              break;
            }
            // 176 is the unpacked and 178 the packed form of field 22; both append int64 values to
            // receivedMails_.
            case 178:
            case 176: {
              input.ReadInt64Array(tag, field_name, result.receivedMails_);
              break;
            }
            case 184: {
              result.hasBonusCount = input.ReadInt32(ref result.bonusCount_);
              break;
            }
            case 202: {
              global::JalmeRia.Protocol.AdventureResult.Builder subBuilder = global::JalmeRia.Protocol.AdventureResult.CreateBuilder();
              if (result.hasAdventureResult) {
                subBuilder.MergeFrom(AdventureResult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Same merge-on-repeat path as chapter. This is one of the two sub-messages that
              // IsInitialized inspects.
              AdventureResult = subBuilder.BuildPartial();
              break;
            }
            case 210: {
              input.ReadMessageArray(tag, field_name, result.store_, global::JalmeRia.Protocol.Store.DefaultInstance, extensionRegistry);
              break;
            }
            case 218: {
              input.ReadMessageArray(tag, field_name, result.quest_, global::JalmeRia.Protocol.Quest.DefaultInstance, extensionRegistry);
              break;
            }
            case 226: {
              global::JalmeRia.Protocol.Attendance.Builder subBuilder = global::JalmeRia.Protocol.Attendance.CreateBuilder();
              if (result.hasAttendance) {
                subBuilder.MergeFrom(Attendance);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Attendance = subBuilder.BuildPartial();
              break;
            }
            case 234: {
              global::JalmeRia.Protocol.PVPInfo.Builder subBuilder = global::JalmeRia.Protocol.PVPInfo.CreateBuilder();
              if (result.hasPvpInfo) {
                subBuilder.MergeFrom(PvpInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PvpInfo = subBuilder.BuildPartial();
              break;
            }
            case 242: {
              global::JalmeRia.Protocol.PVPResult.Builder subBuilder = global::JalmeRia.Protocol.PVPResult.CreateBuilder();
              if (result.hasPvpResult) {
                subBuilder.MergeFrom(PvpResult);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PvpResult = subBuilder.BuildPartial();
              break;
            }
            case 250: {
              global::JalmeRia.Protocol.OpponentInfo.Builder subBuilder = global::JalmeRia.Protocol.OpponentInfo.CreateBuilder();
              if (result.hasTargetInfo) {
                subBuilder.MergeFrom(TargetInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TargetInfo = subBuilder.BuildPartial();
              break;
            }
            case 258: {
              input.ReadMessageArray(tag, field_name, result.rankers_, global::JalmeRia.Protocol.OpponentInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 266: {
              global::JalmeRia.Protocol.TowerInfo.Builder subBuilder = global::JalmeRia.Protocol.TowerInfo.CreateBuilder();
              if (result.hasTowerInfo) {
                subBuilder.MergeFrom(TowerInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TowerInfo = subBuilder.BuildPartial();
              break;
            }
            case 274: {
              global::JalmeRia.Protocol.CraftInfo.Builder subBuilder = global::JalmeRia.Protocol.CraftInfo.CreateBuilder();
              if (result.hasCraftInfo) {
                subBuilder.MergeFrom(CraftInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CraftInfo = subBuilder.BuildPartial();
              break;
            }
            case 282: {
              input.ReadMessageArray(tag, field_name, result.opponents_, global::JalmeRia.Protocol.OpponentInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 290: {
              input.ReadMessageArray(tag, field_name, result.friendInfo_, global::JalmeRia.Protocol.FriendInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 296: {
              result.hasDbIdx = input.ReadInt32(ref result.dbIdx_);
              break;
            }
            case 312: {
              // The success flag becomes hasServerTime; 312 = 39*8 with the varint wire type.
              result.hasServerTime = input.ReadInt64(ref result.serverTime_);
              break;
            }
            case 322: {
              input.ReadMessageArray(tag, field_name, result.cashBuyCount_, global::JalmeRia.Protocol.CashBuyCount.DefaultInstance, extensionRegistry);
              break;
            }
            case 330: {
              input.ReadMessageArray(tag, field_name, result.conditionalPackage_, global::JalmeRia.Protocol.ConditionalPackage.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        // Reached when the input runs out. Nothing is frozen here; BuildPartial or BuildParsed
        // does that.
        return this;
      }
      
      
      public bool HasErrorCode {
        get { return result.hasErrorCode; }
      }
      /// <summary>
      /// The setter delegates to SetErrorCode, so property assignment and the fluent call behave
      /// the same.
      /// </summary>
      public global::JalmeRia.Protocol.ErrorCode ErrorCode {
        get { return result.ErrorCode; }
        set { SetErrorCode(value); }
      }
      /// <summary>
      /// Enum values need no null check. Setting marks the field present even when the value is OK,
      /// so it is written out and takes part in Equals.
      /// </summary>
      public Builder SetErrorCode(global::JalmeRia.Protocol.ErrorCode value) {
        PrepareBuilder();
        result.hasErrorCode = true;
        result.errorCode_ = value;
        return this;
      }
      /// <summary>
      /// Stores OK and drops presence, so WriteTo omits the field.
      /// </summary>
      public Builder ClearErrorCode() {
        PrepareBuilder();
        result.hasErrorCode = false;
        result.errorCode_ = global::JalmeRia.Protocol.ErrorCode.OK;
        return this;
      }
      
      public bool HasMsgId {
        get { return result.hasMsgId; }
      }
      public global::JalmeRia.Protocol.MsgID MsgId {
        get { return result.MsgId; }
        set { SetMsgId(value); }
      }
      public Builder SetMsgId(global::JalmeRia.Protocol.MsgID value) {
        PrepareBuilder();
        result.hasMsgId = true;
        result.msgId_ = value;
        return this;
      }
      /// <summary>
      /// Once cleared, MsgId reads as Msg_None and the field is omitted on output.
      /// </summary>
      public Builder ClearMsgId() {
        PrepareBuilder();
        result.hasMsgId = false;
        result.msgId_ = global::JalmeRia.Protocol.MsgID.Msg_None;
        return this;
      }
      
      public bool HasErrorMsg {
        get { return result.hasErrorMsg; }
      }
      public string ErrorMsg {
        get { return result.ErrorMsg; }
        set { SetErrorMsg(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call neither changes the builder nor
      /// forces a copy.
      /// </summary>
      public Builder SetErrorMsg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasErrorMsg = true;
        result.errorMsg_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string so ErrorMsg never returns null.
      /// </summary>
      public Builder ClearErrorMsg() {
        PrepareBuilder();
        result.hasErrorMsg = false;
        result.errorMsg_ = "";
        return this;
      }
      
      public bool HasChapter {
        get { return result.hasChapter; }
      }
      public global::JalmeRia.Protocol.Chapter Chapter {
        get { return result.Chapter; }
        set { SetChapter(value); }
      }
      /// <summary>
      /// Replaces any existing chapter outright; MergeChapter combines instead.
      /// </summary>
      public Builder SetChapter(global::JalmeRia.Protocol.Chapter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChapter = true;
        result.chapter_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message the sub-builder produces at this moment. Later edits to that
      /// sub-builder do not show up here.
      /// </summary>
      public Builder SetChapter(global::JalmeRia.Protocol.Chapter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChapter = true;
        result.chapter_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default chapter is present, builds a new Chapter from it with value's fields
      /// merged in; otherwise stores value as it is. The reference test against
      /// Chapter.DefaultInstance lets an explicitly set empty chapter be replaced directly, since
      /// merging into it would add nothing of its own.
      /// </summary>
      public Builder MergeChapter(global::JalmeRia.Protocol.Chapter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChapter &&
            result.chapter_ != global::JalmeRia.Protocol.Chapter.DefaultInstance) {
            result.chapter_ = global::JalmeRia.Protocol.Chapter.CreateBuilder(result.chapter_).MergeFrom(value).BuildPartial();
        } else {
          result.chapter_ = value;
        }
        result.hasChapter = true;
        return this;
      }
      /// <summary>
      /// Sets chapter_ to null; the getter then returns Chapter.DefaultInstance.
      /// </summary>
      public Builder ClearChapter() {
        PrepareBuilder();
        result.hasChapter = false;
        result.chapter_ = null;
        return this;
      }
      
      public bool HasUser {
        get { return result.hasUser; }
      }
      public global::JalmeRia.Protocol.User User {
        get { return result.User; }
        set { SetUser(value); }
      }
      public Builder SetUser(global::JalmeRia.Protocol.User value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUser = true;
        result.user_ = value;
        return this;
      }
      public Builder SetUser(global::JalmeRia.Protocol.User.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUser = true;
        result.user_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same combine-or-replace rule as MergeChapter, for the user field.
      /// </summary>
      public Builder MergeUser(global::JalmeRia.Protocol.User value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUser &&
            result.user_ != global::JalmeRia.Protocol.User.DefaultInstance) {
            result.user_ = global::JalmeRia.Protocol.User.CreateBuilder(result.user_).MergeFrom(value).BuildPartial();
        } else {
          result.user_ = value;
        }
        result.hasUser = true;
        return this;
      }
      /// <summary>
      /// Removes the user, which also takes it out of the IsInitialized check.
      /// </summary>
      public Builder ClearUser() {
        PrepareBuilder();
        result.hasUser = false;
        result.user_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so even reading through this property forces the copy. The returned
      /// list is the one BuildPartial later freezes; after that, changes through a kept reference
      /// fail, so fetch the property again.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Hero> HeroesList {
        get { return PrepareBuilder().heroes_; }
      }
      /// <summary>
      /// Reads result without copying, unlike HeroesList.
      /// </summary>
      public int HeroesCount {
        get { return result.HeroesCount; }
      }
      public global::JalmeRia.Protocol.Hero GetHeroes(int index) {
        return result.GetHeroes(index);
      }
      /// <summary>
      /// Replaces the element at an existing index; an index outside 0..HeroesCount-1 fails in the
      /// list.
      /// </summary>
      public Builder SetHeroes(int index, global::JalmeRia.Protocol.Hero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroes_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the hero built from the sub-builder at this moment, at the given index.
      /// </summary>
      public Builder SetHeroes(int index, global::JalmeRia.Protocol.Hero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroes_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected before the copy is made, so a failed add leaves the builder as it was.
      /// </summary>
      public Builder AddHeroes(global::JalmeRia.Protocol.Hero value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroes_.Add(value);
        return this;
      }
      public Builder AddHeroes(global::JalmeRia.Protocol.Hero.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in their enumeration order after the existing heroes.
      /// </summary>
      public Builder AddRangeHeroes(scg::IEnumerable<global::JalmeRia.Protocol.Hero> values) {
        PrepareBuilder();
        result.heroes_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so WriteTo leaves field 11 out entirely.
      /// </summary>
      public Builder ClearHeroes() {
        PrepareBuilder();
        result.heroes_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to items_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Item> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::JalmeRia.Protocol.Item GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::JalmeRia.Protocol.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::JalmeRia.Protocol.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::JalmeRia.Protocol.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::JalmeRia.Protocol.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends after the existing items, as MergeFrom does for field 12.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<global::JalmeRia.Protocol.Item> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to chapters_, which is separate from the
      /// single chapter field 9.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Chapter> ChaptersList {
        get { return PrepareBuilder().chapters_; }
      }
      public int ChaptersCount {
        get { return result.ChaptersCount; }
      }
      public global::JalmeRia.Protocol.Chapter GetChapters(int index) {
        return result.GetChapters(index);
      }
      public Builder SetChapters(int index, global::JalmeRia.Protocol.Chapter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chapters_[index] = value;
        return this;
      }
      public Builder SetChapters(int index, global::JalmeRia.Protocol.Chapter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chapters_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChapters(global::JalmeRia.Protocol.Chapter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chapters_.Add(value);
        return this;
      }
      public Builder AddChapters(global::JalmeRia.Protocol.Chapter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chapters_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChapters(scg::IEnumerable<global::JalmeRia.Protocol.Chapter> values) {
        PrepareBuilder();
        result.chapters_.Add(values);
        return this;
      }
      public Builder ClearChapters() {
        PrepareBuilder();
        result.chapters_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to virtualItems_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.VirtualItem> VirtualItemsList {
        get { return PrepareBuilder().virtualItems_; }
      }
      public int VirtualItemsCount {
        get { return result.VirtualItemsCount; }
      }
      public global::JalmeRia.Protocol.VirtualItem GetVirtualItems(int index) {
        return result.GetVirtualItems(index);
      }
      public Builder SetVirtualItems(int index, global::JalmeRia.Protocol.VirtualItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.virtualItems_[index] = value;
        return this;
      }
      public Builder SetVirtualItems(int index, global::JalmeRia.Protocol.VirtualItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.virtualItems_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddVirtualItems(global::JalmeRia.Protocol.VirtualItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.virtualItems_.Add(value);
        return this;
      }
      public Builder AddVirtualItems(global::JalmeRia.Protocol.VirtualItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.virtualItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeVirtualItems(scg::IEnumerable<global::JalmeRia.Protocol.VirtualItem> values) {
        PrepareBuilder();
        result.virtualItems_.Add(values);
        return this;
      }
      public Builder ClearVirtualItems() {
        PrepareBuilder();
        result.virtualItems_.Clear();
        return this;
      }
      
      /// <summary>
      /// Unlike the Response getter, which wraps item_idxes read-only, this returns the private
      /// list itself for direct editing.
      /// </summary>
      public pbc::IPopsicleList<int> ItemIdxesList {
        get { return PrepareBuilder().itemIdxes_; }
      }
      public int ItemIdxesCount {
        get { return result.ItemIdxesCount; }
      }
      public int GetItemIdxes(int index) {
        return result.GetItemIdxes(index);
      }
      /// <summary>
      /// Int entries need no null check; the index must already exist.
      /// </summary>
      public Builder SetItemIdxes(int index, int value) {
        PrepareBuilder();
        result.itemIdxes_[index] = value;
        return this;
      }
      /// <summary>
      /// Each added value later costs one tag byte plus its varint on the wire.
      /// </summary>
      public Builder AddItemIdxes(int value) {
        PrepareBuilder();
        result.itemIdxes_.Add(value);
        return this;
      }
      public Builder AddRangeItemIdxes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.itemIdxes_.Add(values);
        return this;
      }
      public Builder ClearItemIdxes() {
        PrepareBuilder();
        result.itemIdxes_.Clear();
        return this;
      }
      
      public bool HasItemIdx {
        get { return result.hasItemIdx; }
      }
      public int ItemIdx {
        get { return result.ItemIdx; }
        set { SetItemIdx(value); }
      }
      public Builder SetItemIdx(int value) {
        PrepareBuilder();
        result.hasItemIdx = true;
        result.itemIdx_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and drops presence, so field 16 is omitted.
      /// </summary>
      public Builder ClearItemIdx() {
        PrepareBuilder();
        result.hasItemIdx = false;
        result.itemIdx_ = 0;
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
      
      public bool HasSize {
        get { return result.hasSize; }
      }
      public int Size {
        get { return result.Size; }
        set { SetSize(value); }
      }
      public Builder SetSize(int value) {
        PrepareBuilder();
        result.hasSize = true;
        result.size_ = value;
        return this;
      }
      public Builder ClearSize() {
        PrepareBuilder();
        result.hasSize = false;
        result.size_ = 0;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      /// <summary>
      /// Field 19's value, not a list length.
      /// </summary>
      public int Count {
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(int value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        result.count_ = 0;
        return this;
      }
      
      public bool HasResultItem {
        get { return result.hasResultItem; }
      }
      public global::JalmeRia.Protocol.Item ResultItem {
        get { return result.ResultItem; }
        set { SetResultItem(value); }
      }
      public Builder SetResultItem(global::JalmeRia.Protocol.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResultItem = true;
        result.resultItem_ = value;
        return this;
      }
      public Builder SetResultItem(global::JalmeRia.Protocol.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResultItem = true;
        result.resultItem_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to the single Item in field 20.
      /// </summary>
      public Builder MergeResultItem(global::JalmeRia.Protocol.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResultItem &&
            result.resultItem_ != global::JalmeRia.Protocol.Item.DefaultInstance) {
            result.resultItem_ = global::JalmeRia.Protocol.Item.CreateBuilder(result.resultItem_).MergeFrom(value).BuildPartial();
        } else {
          result.resultItem_ = value;
        }
        result.hasResultItem = true;
        return this;
      }
      /// <summary>
      /// After clearing, ResultItem returns Item.DefaultInstance.
      /// </summary>
      public Builder ClearResultItem() {
        PrepareBuilder();
        result.hasResultItem = false;
        result.resultItem_ = null;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to mails_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Mail> MailsList {
        get { return PrepareBuilder().mails_; }
      }
      public int MailsCount {
        get { return result.MailsCount; }
      }
      public global::JalmeRia.Protocol.Mail GetMails(int index) {
        return result.GetMails(index);
      }
      public Builder SetMails(int index, global::JalmeRia.Protocol.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      public Builder SetMails(int index, global::JalmeRia.Protocol.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMails(global::JalmeRia.Protocol.Mail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_.Add(value);
        return this;
      }
      public Builder AddMails(global::JalmeRia.Protocol.Mail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMails(scg::IEnumerable<global::JalmeRia.Protocol.Mail> values) {
        PrepareBuilder();
        result.mails_.Add(values);
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        result.mails_.Clear();
        return this;
      }
      
      /// <summary>
      /// Returns the private int64 list for editing, unlike the read-only view on Response.
      /// </summary>
      public pbc::IPopsicleList<long> ReceivedMailsList {
        get { return PrepareBuilder().receivedMails_; }
      }
      public int ReceivedMailsCount {
        get { return result.ReceivedMailsCount; }
      }
      public long GetReceivedMails(int index) {
        return result.GetReceivedMails(index);
      }
      public Builder SetReceivedMails(int index, long value) {
        PrepareBuilder();
        result.receivedMails_[index] = value;
        return this;
      }
      /// <summary>
      /// Each added value later costs two tag bytes plus its varint on the wire.
      /// </summary>
      public Builder AddReceivedMails(long value) {
        PrepareBuilder();
        result.receivedMails_.Add(value);
        return this;
      }
      public Builder AddRangeReceivedMails(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.receivedMails_.Add(values);
        return this;
      }
      public Builder ClearReceivedMails() {
        PrepareBuilder();
        result.receivedMails_.Clear();
        return this;
      }
      
      public bool HasBonusCount {
        get { return result.hasBonusCount; }
      }
      public int BonusCount {
        get { return result.BonusCount; }
        set { SetBonusCount(value); }
      }
      /// <summary>
      /// Marks bonus_count present even for 0, so it is written out.
      /// </summary>
      public Builder SetBonusCount(int value) {
        PrepareBuilder();
        result.hasBonusCount = true;
        result.bonusCount_ = value;
        return this;
      }
      public Builder ClearBonusCount() {
        PrepareBuilder();
        result.hasBonusCount = false;
        result.bonusCount_ = 0;
        return this;
      }
      
      public bool HasAdventureResult {
        get { return result.hasAdventureResult; }
      }
      public global::JalmeRia.Protocol.AdventureResult AdventureResult {
        get { return result.AdventureResult; }
        set { SetAdventureResult(value); }
      }
      public Builder SetAdventureResult(global::JalmeRia.Protocol.AdventureResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAdventureResult = true;
        result.adventureResult_ = value;
        return this;
      }
      public Builder SetAdventureResult(global::JalmeRia.Protocol.AdventureResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAdventureResult = true;
        result.adventureResult_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter. The merged value is not validated here;
      /// Response.IsInitialized checks it when the message is finished.
      /// </summary>
      public Builder MergeAdventureResult(global::JalmeRia.Protocol.AdventureResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAdventureResult &&
            result.adventureResult_ != global::JalmeRia.Protocol.AdventureResult.DefaultInstance) {
            result.adventureResult_ = global::JalmeRia.Protocol.AdventureResult.CreateBuilder(result.adventureResult_).MergeFrom(value).BuildPartial();
        } else {
          result.adventureResult_ = value;
        }
        result.hasAdventureResult = true;
        return this;
      }
      /// <summary>
      /// Removes adventure_result, which also takes it out of the IsInitialized check.
      /// </summary>
      public Builder ClearAdventureResult() {
        PrepareBuilder();
        result.hasAdventureResult = false;
        result.adventureResult_ = null;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to store_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Store> StoreList {
        get { return PrepareBuilder().store_; }
      }
      public int StoreCount {
        get { return result.StoreCount; }
      }
      public global::JalmeRia.Protocol.Store GetStore(int index) {
        return result.GetStore(index);
      }
      public Builder SetStore(int index, global::JalmeRia.Protocol.Store value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.store_[index] = value;
        return this;
      }
      public Builder SetStore(int index, global::JalmeRia.Protocol.Store.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.store_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStore(global::JalmeRia.Protocol.Store value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.store_.Add(value);
        return this;
      }
      public Builder AddStore(global::JalmeRia.Protocol.Store.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.store_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStore(scg::IEnumerable<global::JalmeRia.Protocol.Store> values) {
        PrepareBuilder();
        result.store_.Add(values);
        return this;
      }
      public Builder ClearStore() {
        PrepareBuilder();
        result.store_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to quest_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Quest> QuestList {
        get { return PrepareBuilder().quest_; }
      }
      public int QuestCount {
        get { return result.QuestCount; }
      }
      public global::JalmeRia.Protocol.Quest GetQuest(int index) {
        return result.GetQuest(index);
      }
      public Builder SetQuest(int index, global::JalmeRia.Protocol.Quest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.quest_[index] = value;
        return this;
      }
      public Builder SetQuest(int index, global::JalmeRia.Protocol.Quest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.quest_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddQuest(global::JalmeRia.Protocol.Quest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.quest_.Add(value);
        return this;
      }
      public Builder AddQuest(global::JalmeRia.Protocol.Quest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.quest_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeQuest(scg::IEnumerable<global::JalmeRia.Protocol.Quest> values) {
        PrepareBuilder();
        result.quest_.Add(values);
        return this;
      }
      public Builder ClearQuest() {
        PrepareBuilder();
        result.quest_.Clear();
        return this;
      }
      
      public bool HasAttendance {
        get { return result.hasAttendance; }
      }
      public global::JalmeRia.Protocol.Attendance Attendance {
        get { return result.Attendance; }
        set { SetAttendance(value); }
      }
      public Builder SetAttendance(global::JalmeRia.Protocol.Attendance value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAttendance = true;
        result.attendance_ = value;
        return this;
      }
      public Builder SetAttendance(global::JalmeRia.Protocol.Attendance.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAttendance = true;
        result.attendance_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to attendance.
      /// </summary>
      public Builder MergeAttendance(global::JalmeRia.Protocol.Attendance value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAttendance &&
            result.attendance_ != global::JalmeRia.Protocol.Attendance.DefaultInstance) {
            result.attendance_ = global::JalmeRia.Protocol.Attendance.CreateBuilder(result.attendance_).MergeFrom(value).BuildPartial();
        } else {
          result.attendance_ = value;
        }
        result.hasAttendance = true;
        return this;
      }
      public Builder ClearAttendance() {
        PrepareBuilder();
        result.hasAttendance = false;
        result.attendance_ = null;
        return this;
      }
      
      public bool HasPvpInfo {
        get { return result.hasPvpInfo; }
      }
      public global::JalmeRia.Protocol.PVPInfo PvpInfo {
        get { return result.PvpInfo; }
        set { SetPvpInfo(value); }
      }
      public Builder SetPvpInfo(global::JalmeRia.Protocol.PVPInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPvpInfo = true;
        result.pvpInfo_ = value;
        return this;
      }
      public Builder SetPvpInfo(global::JalmeRia.Protocol.PVPInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPvpInfo = true;
        result.pvpInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to pvp_info.
      /// </summary>
      public Builder MergePvpInfo(global::JalmeRia.Protocol.PVPInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPvpInfo &&
            result.pvpInfo_ != global::JalmeRia.Protocol.PVPInfo.DefaultInstance) {
            result.pvpInfo_ = global::JalmeRia.Protocol.PVPInfo.CreateBuilder(result.pvpInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.pvpInfo_ = value;
        }
        result.hasPvpInfo = true;
        return this;
      }
      public Builder ClearPvpInfo() {
        PrepareBuilder();
        result.hasPvpInfo = false;
        result.pvpInfo_ = null;
        return this;
      }
      
      public bool HasPvpResult {
        get { return result.hasPvpResult; }
      }
      public global::JalmeRia.Protocol.PVPResult PvpResult {
        get { return result.PvpResult; }
        set { SetPvpResult(value); }
      }
      public Builder SetPvpResult(global::JalmeRia.Protocol.PVPResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPvpResult = true;
        result.pvpResult_ = value;
        return this;
      }
      public Builder SetPvpResult(global::JalmeRia.Protocol.PVPResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPvpResult = true;
        result.pvpResult_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to pvp_result.
      /// </summary>
      public Builder MergePvpResult(global::JalmeRia.Protocol.PVPResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPvpResult &&
            result.pvpResult_ != global::JalmeRia.Protocol.PVPResult.DefaultInstance) {
            result.pvpResult_ = global::JalmeRia.Protocol.PVPResult.CreateBuilder(result.pvpResult_).MergeFrom(value).BuildPartial();
        } else {
          result.pvpResult_ = value;
        }
        result.hasPvpResult = true;
        return this;
      }
      public Builder ClearPvpResult() {
        PrepareBuilder();
        result.hasPvpResult = false;
        result.pvpResult_ = null;
        return this;
      }
      
      public bool HasTargetInfo {
        get { return result.hasTargetInfo; }
      }
      public global::JalmeRia.Protocol.OpponentInfo TargetInfo {
        get { return result.TargetInfo; }
        set { SetTargetInfo(value); }
      }
      public Builder SetTargetInfo(global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetInfo = true;
        result.targetInfo_ = value;
        return this;
      }
      public Builder SetTargetInfo(global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTargetInfo = true;
        result.targetInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to the single OpponentInfo in field
      /// 31.
      /// </summary>
      public Builder MergeTargetInfo(global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTargetInfo &&
            result.targetInfo_ != global::JalmeRia.Protocol.OpponentInfo.DefaultInstance) {
            result.targetInfo_ = global::JalmeRia.Protocol.OpponentInfo.CreateBuilder(result.targetInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.targetInfo_ = value;
        }
        result.hasTargetInfo = true;
        return this;
      }
      public Builder ClearTargetInfo() {
        PrepareBuilder();
        result.hasTargetInfo = false;
        result.targetInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList. This is field 32, separate from the opponents list
      /// in field 35, though both hold OpponentInfo.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.OpponentInfo> RankersList {
        get { return PrepareBuilder().rankers_; }
      }
      public int RankersCount {
        get { return result.RankersCount; }
      }
      public global::JalmeRia.Protocol.OpponentInfo GetRankers(int index) {
        return result.GetRankers(index);
      }
      public Builder SetRankers(int index, global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankers_[index] = value;
        return this;
      }
      public Builder SetRankers(int index, global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankers_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRankers(global::JalmeRia.Protocol.OpponentInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankers_.Add(value);
        return this;
      }
      public Builder AddRankers(global::JalmeRia.Protocol.OpponentInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankers_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRankers(scg::IEnumerable<global::JalmeRia.Protocol.OpponentInfo> values) {
        PrepareBuilder();
        result.rankers_.Add(values);
        return this;
      }
      public Builder ClearRankers() {
        PrepareBuilder();
        result.rankers_.Clear();
        return this;
      }
      
      public bool HasTowerInfo {
        get { return result.hasTowerInfo; }
      }
      public global::JalmeRia.Protocol.TowerInfo TowerInfo {
        get { return result.TowerInfo; }
        set { SetTowerInfo(value); }
      }
      public Builder SetTowerInfo(global::JalmeRia.Protocol.TowerInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTowerInfo = true;
        result.towerInfo_ = value;
        return this;
      }
      public Builder SetTowerInfo(global::JalmeRia.Protocol.TowerInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTowerInfo = true;
        result.towerInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to tower_info.
      /// </summary>
      public Builder MergeTowerInfo(global::JalmeRia.Protocol.TowerInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTowerInfo &&
            result.towerInfo_ != global::JalmeRia.Protocol.TowerInfo.DefaultInstance) {
            result.towerInfo_ = global::JalmeRia.Protocol.TowerInfo.CreateBuilder(result.towerInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.towerInfo_ = value;
        }
        result.hasTowerInfo = true;
        return this;
      }
      public Builder ClearTowerInfo() {
        PrepareBuilder();
        result.hasTowerInfo = false;
        result.towerInfo_ = null;
        return this;
      }
      
      public bool HasCraftInfo {
        get { return result.hasCraftInfo; }
      }
      public global::JalmeRia.Protocol.CraftInfo CraftInfo {
        get { return result.CraftInfo; }
        set { SetCraftInfo(value); }
      }
      public Builder SetCraftInfo(global::JalmeRia.Protocol.CraftInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCraftInfo = true;
        result.craftInfo_ = value;
        return this;
      }
      public Builder SetCraftInfo(global::JalmeRia.Protocol.CraftInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCraftInfo = true;
        result.craftInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeChapter, applied to craft_info.
      /// </summary>
      public Builder MergeCraftInfo(global::JalmeRia.Protocol.CraftInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCraftInfo &&
            result.craftInfo_ != global::JalmeRia.Protocol.CraftInfo.DefaultInstance) {
            result.craftInfo_ = global::JalmeRia.Protocol.CraftInfo.CreateBuilder(result.craftInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.craftInfo_ = value;
        }
        result.hasCraftInfo = true;
        return this;
      }
      public Builder ClearCraftInfo() {
        PrepareBuilder();
        result.hasCraftInfo = false;
        result.craftInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to opponents_ in field 35.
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
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to friendInfo_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.FriendInfo> FriendInfoList {
        get { return PrepareBuilder().friendInfo_; }
      }
      public int FriendInfoCount {
        get { return result.FriendInfoCount; }
      }
      public global::JalmeRia.Protocol.FriendInfo GetFriendInfo(int index) {
        return result.GetFriendInfo(index);
      }
      public Builder SetFriendInfo(int index, global::JalmeRia.Protocol.FriendInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendInfo_[index] = value;
        return this;
      }
      public Builder SetFriendInfo(int index, global::JalmeRia.Protocol.FriendInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFriendInfo(global::JalmeRia.Protocol.FriendInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendInfo_.Add(value);
        return this;
      }
      public Builder AddFriendInfo(global::JalmeRia.Protocol.FriendInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeFriendInfo(scg::IEnumerable<global::JalmeRia.Protocol.FriendInfo> values) {
        PrepareBuilder();
        result.friendInfo_.Add(values);
        return this;
      }
      public Builder ClearFriendInfo() {
        PrepareBuilder();
        result.friendInfo_.Clear();
        return this;
      }
      
      public bool HasDbIdx {
        get { return result.hasDbIdx; }
      }
      public int DbIdx {
        get { return result.DbIdx; }
        set { SetDbIdx(value); }
      }
      /// <summary>
      /// Marks db_idx present even for 0.
      /// </summary>
      public Builder SetDbIdx(int value) {
        PrepareBuilder();
        result.hasDbIdx = true;
        result.dbIdx_ = value;
        return this;
      }
      public Builder ClearDbIdx() {
        PrepareBuilder();
        result.hasDbIdx = false;
        result.dbIdx_ = 0;
        return this;
      }
      
      public bool HasServerTime {
        get { return result.hasServerTime; }
      }
      public long ServerTime {
        get { return result.ServerTime; }
        set { SetServerTime(value); }
      }
      /// <summary>
      /// Any long is accepted. It is written as an int64 varint, so a negative value takes 10
      /// payload bytes.
      /// </summary>
      public Builder SetServerTime(long value) {
        PrepareBuilder();
        result.hasServerTime = true;
        result.serverTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0L and drops presence, so field 39 is omitted.
      /// </summary>
      public Builder ClearServerTime() {
        PrepareBuilder();
        result.hasServerTime = false;
        result.serverTime_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to cashBuyCount_.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.CashBuyCount> CashBuyCountList {
        get { return PrepareBuilder().cashBuyCount_; }
      }
      public int CashBuyCountCount {
        get { return result.CashBuyCountCount; }
      }
      public global::JalmeRia.Protocol.CashBuyCount GetCashBuyCount(int index) {
        return result.GetCashBuyCount(index);
      }
      public Builder SetCashBuyCount(int index, global::JalmeRia.Protocol.CashBuyCount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cashBuyCount_[index] = value;
        return this;
      }
      public Builder SetCashBuyCount(int index, global::JalmeRia.Protocol.CashBuyCount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cashBuyCount_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCashBuyCount(global::JalmeRia.Protocol.CashBuyCount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cashBuyCount_.Add(value);
        return this;
      }
      public Builder AddCashBuyCount(global::JalmeRia.Protocol.CashBuyCount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cashBuyCount_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCashBuyCount(scg::IEnumerable<global::JalmeRia.Protocol.CashBuyCount> values) {
        PrepareBuilder();
        result.cashBuyCount_.Add(values);
        return this;
      }
      public Builder ClearCashBuyCount() {
        PrepareBuilder();
        result.cashBuyCount_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-read rule as HeroesList, applied to conditionalPackage_, the last field in
      /// number order.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.ConditionalPackage> ConditionalPackageList {
        get { return PrepareBuilder().conditionalPackage_; }
      }
      public int ConditionalPackageCount {
        get { return result.ConditionalPackageCount; }
      }
      public global::JalmeRia.Protocol.ConditionalPackage GetConditionalPackage(int index) {
        return result.GetConditionalPackage(index);
      }
      public Builder SetConditionalPackage(int index, global::JalmeRia.Protocol.ConditionalPackage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.conditionalPackage_[index] = value;
        return this;
      }
      public Builder SetConditionalPackage(int index, global::JalmeRia.Protocol.ConditionalPackage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.conditionalPackage_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddConditionalPackage(global::JalmeRia.Protocol.ConditionalPackage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.conditionalPackage_.Add(value);
        return this;
      }
      public Builder AddConditionalPackage(global::JalmeRia.Protocol.ConditionalPackage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.conditionalPackage_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeConditionalPackage(scg::IEnumerable<global::JalmeRia.Protocol.ConditionalPackage> values) {
        PrepareBuilder();
        result.conditionalPackage_.Add(values);
        return this;
      }
      public Builder ClearConditionalPackage() {
        PrepareBuilder();
        result.conditionalPackage_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reads Web.Descriptor and discards the comparison. The point is the access itself, which
    /// forces that class's static initialization to run before Response's members are first used.
    /// </summary>
    static Response() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
