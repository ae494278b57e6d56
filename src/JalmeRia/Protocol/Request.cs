/*
 * Defines Request, an immutable lite protocol-buffer message that carries a session id, a command
 * sequence, a message id and many optional parameters, together with its nested Builder. Callers
 * create a Builder, set or merge fields, and then call Build or BuildPartial. That freezes the
 * builder's private Request and returns it. The ParseFrom overloads run the same Builder over wire
 * bytes through MergeFrom(ICodedInputStream). The Builder shares DefaultInstance or a prototype
 * until its first write, when PrepareBuilder copies it. Each optional field pairs a has-flag with
 * a value, and WriteTo, CalcSerializedSize, Equals, GetHashCode and PrintTo count only fields
 * whose flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Request : pb::GeneratedMessageLite<Request, Request.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static DefaultInstance or from a
    /// Builder. That is what lets a built message be treated as unchanging.
    /// </summary>
    private Request() { }
    /// <summary>
    /// Frozen during type initialization. MakeReadOnly locks its five repeated lists, so every
    /// builder that starts from it (new Builder(), Clear) can share this one object until its first
    /// write.
    /// </summary>
    private static readonly Request defaultInstance = new Request().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order. The parser binary-searches this array, so any added
    /// name must keep that sort order. WriteTo indexes it directly; for example, index 33 is
    /// session_id. It must stay parallel to _requestFieldTags.
    /// </summary>
    private static readonly string[] _requestFieldNames = new string[] { "adventure_info", "amount", "attack_power", "buff_id", "category", "cmd_seq", "craft_time", "craft_type", "db_idx", "defense_power", "friend_type", "group_id", "hero_id", "hero_state", "index", "is_free", "is_once", "is_tutorial", "is_win", "item_id", "item_idx", "items", "language_code", "login_info", "mail_idx", "mail_tab", "msg_id", "name", "plunder_idx", "reward_id", "sale_info", "selected_buffs", "selected_heroes", "session_id", "skill_id", "star", "step", "string_id", "target_item_idx", "target_user_idx", "text", "user_idx", "user_idx_arr", "value", "version" };
    /// <summary>
    /// Wire tags parallel to _requestFieldNames. Each tag is the field number shifted left three
    /// bits, ORed with the wire type. Example: adventure_info at index 0 is field 30,
    /// length-delimited (type 2), so its tag is 30*8+2 = 242. amount at index 1 is field 22, varint
    /// (type 0), giving 176.
    /// </summary>
    private static readonly uint[] _requestFieldTags = new uint[] { 242, 176, 352, 264, 336, 16, 416, 408, 448, 360, 440, 344, 128, 402, 392, 288, 296, 304, 424, 272, 184, 200, 104, 90, 312, 320, 24, 146, 432, 376, 210, 232, 224, 10, 192, 256, 120, 328, 384, 368, 154, 32, 456, 280, 82 };
    
    /// <summary>
    /// Shared empty message: every has-flag is false, every list is empty and every getter returns
    /// its default. MergeFrom treats this exact reference as a no-op.
    /// </summary>
    public static Request DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Override through which the message base class obtains the default instance of this type.
    /// </summary>
    public override Request DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the generic base class hand back the concrete Request without a cast.
    /// </summary>
    protected override Request ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Request, Builder> {
      /// <summary>
      /// True while result is shared and must not be written. Result is shared when it is
      /// DefaultInstance, a prototype, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private Request result;
      
      /// <summary>
      /// Starts by borrowing the frozen DefaultInstance, so no Request is allocated until the first
      /// write.
      /// </summary>
      public Builder()
      {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Used by ToBuilder and CreateBuilder(prototype). It borrows the prototype read-only, so
      /// building with no changes returns that same object, and the first write copies it.
      /// </summary>
      internal Builder(Request cloneFrom)
      {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it allocates a fresh Request, clears the flag
      /// and then merges the old object in. The flag must flip before MergeFrom, because MergeFrom
      /// calls PrepareBuilder again and would otherwise repeat the copy endlessly.
      /// </summary>
      private Request PrepareBuilder() {
        if (resultIsReadOnly) {
          Request original = result;
          result = new Request();
          resultIsReadOnly = false;
          // Copies scalar fields and appends list contents from the shared original into the new,
          // empty Request. If the original is DefaultInstance, MergeFrom returns at once and the
          // empty Request is used as is.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the current result without copying, so checking readiness never allocates.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class hook for the message under construction. Routing it through PrepareBuilder
      /// means the base class only ever receives a writable copy.
      /// </summary>
      protected override Request MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all content by pointing back at the shared default instead of clearing fields one by
      /// one. The next write allocates a new Request.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared by the clone as well. A private, still-writable
      /// result is copied into a new builder through MergeFrom, so later writes on either builder
      /// do not appear in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      /// <summary>
      /// The same shared default as Request.DefaultInstance, reached from the builder side.
      /// </summary>
      public override Request DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Request.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. A result that is still shared comes
      /// back unchanged. Otherwise the builder marks result as shared and freezes its lists.
      /// </summary>
      public override Request BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The flag is set before returning, so the next write on this builder copies first instead
        // of changing the message just returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends a Request to the typed merge below. Any other message type goes to the base class
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Request) {
          return MergeFrom((Request) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Field-by-field merge. A scalar or string that is present in other overwrites this one. A
      /// present sub-message is merged recursively through its Merge method. Repeated lists are
      /// appended. Example: items [1, 2] merged with other's [3] gives [1, 2, 3], and CmdSeq 5
      /// merged with other's 9 becomes 9. Fields absent in other are left alone.
      /// </summary>
      public override Builder MergeFrom(Request other) {
        // Reference check only. Merging the shared default changes nothing, so the method returns
        // before PrepareBuilder and avoids a needless copy.
        if (other == global::JalmeRia.Protocol.Request.DefaultInstance) return this;
        // Makes result writable before the list appends below, which write result.items_ and the
        // other lists directly instead of going through mutators.
        PrepareBuilder();
        if (other.HasSessionId) {
          SessionId = other.SessionId;
        }
        if (other.HasCmdSeq) {
          CmdSeq = other.CmdSeq;
        }
        if (other.HasMsgId) {
          MsgId = other.MsgId;
        }
        if (other.HasUserIdx) {
          UserIdx = other.UserIdx;
        }
        // Version is a message, so it merges into any existing Version instead of replacing it.
        if (other.HasVersion) {
          MergeVersion(other.Version);
        }
        if (other.HasLoginInfo) {
          MergeLoginInfo(other.LoginInfo);
        }
        if (other.HasLanguageCode) {
          LanguageCode = other.LanguageCode;
        }
        if (other.HasStep) {
          Step = other.Step;
        }
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasText) {
          Text = other.Text;
        }
        if (other.HasAmount) {
          Amount = other.Amount;
        }
        if (other.HasItemIdx) {
          ItemIdx = other.ItemIdx;
        }
        if (other.HasSkillId) {
          SkillId = other.SkillId;
        }
        // Lists are appended, not replaced, and an empty source list is skipped.
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasSaleInfo) {
          MergeSaleInfo(other.SaleInfo);
        }
        if (other.selectedHeroes_.Count != 0) {
          result.selectedHeroes_.Add(other.selectedHeroes_);
        }
        if (other.selectedBuffs_.Count != 0) {
          result.selectedBuffs_.Add(other.selectedBuffs_);
        }
        if (other.HasAdventureInfo) {
          // AdventureInfo merges through MergeAdventureInfo, like the other singular sub-messages.
          MergeAdventureInfo(other.AdventureInfo);
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasBuffId) {
          BuffId = other.BuffId;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        if (other.HasIsFree) {
          IsFree = other.IsFree;
        }
        if (other.HasIsOnce) {
          IsOnce = other.IsOnce;
        }
        if (other.HasIsTutorial) {
          IsTutorial = other.IsTutorial;
        }
        if (other.HasMailIdx) {
          MailIdx = other.MailIdx;
        }
        if (other.HasMailTab) {
          MailTab = other.MailTab;
        }
        if (other.HasStringId) {
          StringId = other.StringId;
        }
        if (other.HasCategory) {
          Category = other.Category;
        }
        if (other.HasGroupId) {
          GroupId = other.GroupId;
        }
        if (other.HasAttackPower) {
          AttackPower = other.AttackPower;
        }
        if (other.HasDefensePower) {
          DefensePower = other.DefensePower;
        }
        if (other.HasTargetUserIdx) {
          TargetUserIdx = other.TargetUserIdx;
        }
        if (other.HasRewardId) {
          RewardId = other.RewardId;
        }
        if (other.HasTargetItemIdx) {
          TargetItemIdx = other.TargetItemIdx;
        }
        if (other.HasIndex) {
          Index = other.Index;
        }
        // HeroState entries are appended as whole references. Unlike singular sub-messages, they
        // are not merged into existing elements.
        if (other.heroState_.Count != 0) {
          result.heroState_.Add(other.heroState_);
        }
        if (other.HasCraftType) {
          CraftType = other.CraftType;
        }
        if (other.HasCraftTime) {
          CraftTime = other.CraftTime;
        }
        if (other.HasIsWin) {
          IsWin = other.IsWin;
        }
        if (other.HasPlunderIdx) {
          PlunderIdx = other.PlunderIdx;
        }
        if (other.HasFriendType) {
          FriendType = other.FriendType;
        }
        if (other.HasDbIdx) {
          DbIdx = other.DbIdx;
        }
        // user_idx_arr is appended like the other lists. It is the last field, and the builder is
        // returned for chaining.
        if (other.userIdxArr_.Count != 0) {
          result.userIdxArr_.Add(other.userIdxArr_);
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
      /// Reads tag and value pairs until ReadTag reports the end of input, or until an end-group
      /// tag returns early. Each known tag stores its value straight into result and sets the
      /// matching has-flag, and repeated tags append. When the same singular field appears twice,
      /// scalars keep the last value and sub-messages merge.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Some input streams identify fields by name and report tag 0 along with that name. Those
        // names are mapped back to wire tags through the sorted name table, so one switch handles
        // both forms.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // The ordinal comparer must match how _requestFieldNames is sorted, or the binary
            // search can miss names that exist.
            int field_ordinal = global::System.Array.BinarySearch(_requestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _requestFieldTags[field_ordinal];
            else {
              // A name with no match goes to ParseUnknownField, and the loop moves to the next
              // field without entering the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 reaches this case only when the stream supplied no field name, because a named
            // tag 0 was mapped or skipped above. Zero is not a valid field tag, so parsing stops
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group and its content has
              // ended, so the builder returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags for field numbers this class does not declare go to ParseUnknownField, and
              // the library decides what becomes of them.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 with wire type 2 (length-delimited), the session id string.
            // ReadString's return value becomes the has-flag.
            case 10: {
              result.hasSessionId = input.ReadString(ref result.sessionId_);
              break;
            }
            // Tag 16 is field 2 shifted left three bits, with varint wire type 0.
            case 16: {
              result.hasCmdSeq = input.ReadInt32(ref result.cmdSeq_);
              break;
            }
            // MsgId is an enum. The has-flag is set only when ReadEnum succeeds. Otherwise the
            // number read is placed in unknown, which this case does not store, and hasMsgId is
            // not changed.
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.msgId_, out unknown)) {
                result.hasMsgId = true;
              }
              break;
            }
            case 32: {
              result.hasUserIdx = input.ReadInt64(ref result.userIdx_);
              break;
            }
            // Tag 82 is field 10, length-delimited. When a Version is already present, its content
            // is copied into the sub-builder first, so a repeated occurrence on the wire merges
            // into the earlier one instead of replacing it. BuildPartial skips the sub-message's
            // initialization check.
            case 82: {
              global::JalmeRia.Protocol.Version.Builder subBuilder = global::JalmeRia.Protocol.Version.CreateBuilder();
              if (result.hasVersion) {
                subBuilder.MergeFrom(Version);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Version = subBuilder.BuildPartial();
              break;
            }
            // The same merge-then-read pattern, for LoginInfo, field 11 (tag 90 = 11*8+2). Its
            // readiness is checked later by Request.IsInitialized.
            case 90: {
              global::JalmeRia.Protocol.LoginInfo.Builder subBuilder = global::JalmeRia.Protocol.LoginInfo.CreateBuilder();
              if (result.hasLoginInfo) {
                subBuilder.MergeFrom(LoginInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LoginInfo = subBuilder.BuildPartial();
              break;
            }
            case 104: {
              result.hasLanguageCode = input.ReadInt32(ref result.languageCode_);
              break;
            }
            case 120: {
              result.hasStep = input.ReadInt32(ref result.step_);
              break;
            }
            case 128: {
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 146: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 154: {
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 176: {
              result.hasAmount = input.ReadInt32(ref result.amount_);
              break;
            }
            case 184: {
              result.hasItemIdx = input.ReadInt32(ref result.itemIdx_);
              break;
            }
            case 192: {
              result.hasSkillId = input.ReadInt32(ref result.skillId_);
              break;
            }
            // Field 25 accepts both encodings. Tag 200 (25*8+0) carries one unpacked varint, and
            // tag 202 (25*8+2) carries a packed, length-prefixed run. ReadInt32Array uses the tag
            // to tell them apart and appends in either case.
            case 200:
            case 202: {
              input.ReadInt32Array(tag, field_name, result.items_);
              break;
            }
            // SaleInfo, field 26 (tag 210), follows the same merge-then-read pattern as Version.
            case 210: {
              global::JalmeRia.Protocol.SaleInfo.Builder subBuilder = global::JalmeRia.Protocol.SaleInfo.CreateBuilder();
              if (result.hasSaleInfo) {
                subBuilder.MergeFrom(SaleInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SaleInfo = subBuilder.BuildPartial();
              break;
            }
            // selected_heroes, field 28: tag 224 is the unpacked form and 226 the packed form, and
            // both append.
            case 224:
            case 226: {
              input.ReadInt32Array(tag, field_name, result.selectedHeroes_);
              break;
            }
            // selected_buffs, field 29: tag 232 is the unpacked form and 234 the packed form.
            case 232:
            case 234: {
              input.ReadInt32Array(tag, field_name, result.selectedBuffs_);
              break;
            }
            // AdventureInfo, field 30 (tag 242), is merged with any earlier occurrence, like the
            // other sub-messages.
            case 242: {
              global::JalmeRia.Protocol.AdventureInfo.Builder subBuilder = global::JalmeRia.Protocol.AdventureInfo.CreateBuilder();
              if (result.hasAdventureInfo) {
                subBuilder.MergeFrom(AdventureInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AdventureInfo = subBuilder.BuildPartial();
              break;
            }
            case 256: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 264: {
              result.hasBuffId = input.ReadInt32(ref result.buffId_);
              break;
            }
            case 272: {
              result.hasItemId = input.ReadInt32(ref result.itemId_);
              break;
            }
            case 280: {
              result.hasValue = input.ReadInt32(ref result.value_);
              break;
            }
            // Booleans travel as varints. Tag 288 is field 36 with wire type 0.
            case 288: {
              result.hasIsFree = input.ReadBool(ref result.isFree_);
              break;
            }
            case 296: {
              result.hasIsOnce = input.ReadBool(ref result.isOnce_);
              break;
            }
            case 304: {
              result.hasIsTutorial = input.ReadBool(ref result.isTutorial_);
              break;
            }
            // MailIdx is a 64-bit varint, field 39 (tag 312).
            case 312: {
              result.hasMailIdx = input.ReadInt64(ref result.mailIdx_);
              break;
            }
            // MailTab enum, field 40. As with MsgId, the has-flag changes only when ReadEnum
            // succeeds.
            case 320: {
              object unknown;
              if(input.ReadEnum(ref result.mailTab_, out unknown)) {
                result.hasMailTab = true;
              }
              break;
            }
            case 328: {
              result.hasStringId = input.ReadInt32(ref result.stringId_);
              break;
            }
            case 336: {
              result.hasCategory = input.ReadInt32(ref result.category_);
              break;
            }
            case 344: {
              result.hasGroupId = input.ReadInt32(ref result.groupId_);
              break;
            }
            case 352: {
              result.hasAttackPower = input.ReadInt32(ref result.attackPower_);
              break;
            }
            case 360: {
              result.hasDefensePower = input.ReadInt32(ref result.defensePower_);
              break;
            }
            case 368: {
              result.hasTargetUserIdx = input.ReadInt64(ref result.targetUserIdx_);
              break;
            }
            case 376: {
              result.hasRewardId = input.ReadInt32(ref result.rewardId_);
              break;
            }
            case 384: {
              result.hasTargetItemIdx = input.ReadInt32(ref result.targetItemIdx_);
              break;
            }
            case 392: {
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            // hero_state is field 50, a repeated message field (tag 402 = 50*8+2). Each occurrence
            // is parsed against HeroState.DefaultInstance and appended to heroState_. Messages
            // have no packed form, so only one tag is listed.
            case 402: {
              input.ReadMessageArray(tag, field_name, result.heroState_, global::JalmeRia.Protocol.HeroState.DefaultInstance, extensionRegistry);
              break;
            }
            case 408: {
              result.hasCraftType = input.ReadInt32(ref result.craftType_);
              break;
            }
            case 416: {
              result.hasCraftTime = input.ReadInt32(ref result.craftTime_);
              break;
            }
            case 424: {
              result.hasIsWin = input.ReadBool(ref result.isWin_);
              break;
            }
            case 432: {
              result.hasPlunderIdx = input.ReadInt64(ref result.plunderIdx_);
              break;
            }
            case 440: {
              result.hasFriendType = input.ReadInt32(ref result.friendType_);
              break;
            }
            case 448: {
              result.hasDbIdx = input.ReadInt32(ref result.dbIdx_);
              break;
            }
            // user_idx_arr, field 57: tag 456 is the unpacked form and 458 the packed form, both
            // appended as 64-bit values.
            case 456:
            case 458: {
              input.ReadInt64Array(tag, field_name, result.userIdxArr_);
              break;
            }
          }
        }
        
        // Reached when ReadTag reports that the input is exhausted.
        return this;
      }
      
      
      #region Properties
      /// <summary>
      /// Builder getters read result directly without copying. Only setters and clearers call
      /// PrepareBuilder.
      /// </summary>
      public bool HasSessionId {
        get { return result.hasSessionId; }
      }
      public string SessionId {
        get { return result.SessionId; }
        set { SetSessionId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call neither copies nor alters
      /// the message being built.
      /// </summary>
      public Builder SetSessionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSessionId = true;
        result.sessionId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the has-flag and the stored value. HasSessionId becomes false and
      /// SessionId reads the empty string again.
      /// </summary>
      public Builder ClearSessionId() {
        PrepareBuilder();
        result.hasSessionId = false;
        result.sessionId_ = "";
        return this;
      }
      
      public bool HasCmdSeq {
        get { return result.hasCmdSeq; }
      }
      public int CmdSeq {
        get { return result.CmdSeq; }
        set { SetCmdSeq(value); }
      }
      /// <summary>
      /// Presence is tracked apart from the value. SetCmdSeq(0) makes HasCmdSeq true, and WriteTo
      /// then emits field 2 with value 0. A cleared field is not written at all.
      /// </summary>
      public Builder SetCmdSeq(int value) {
        PrepareBuilder();
        result.hasCmdSeq = true;
        result.cmdSeq_ = value;
        return this;
      }
      public Builder ClearCmdSeq() {
        PrepareBuilder();
        result.hasCmdSeq = false;
        result.cmdSeq_ = 0;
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
      /// Resets the value to Msg_None along with the has-flag.
      /// </summary>
      public Builder ClearMsgId() {
        PrepareBuilder();
        result.hasMsgId = false;
        result.msgId_ = global::JalmeRia.Protocol.MsgID.Msg_None;
        return this;
      }
      
      public bool HasUserIdx {
        get { return result.hasUserIdx; }
      }
      public long UserIdx {
        get { return result.UserIdx; }
        set { SetUserIdx(value); }
      }
      public Builder SetUserIdx(long value) {
        PrepareBuilder();
        result.hasUserIdx = true;
        result.userIdx_ = value;
        return this;
      }
      public Builder ClearUserIdx() {
        PrepareBuilder();
        result.hasUserIdx = false;
        result.userIdx_ = 0L;
        return this;
      }
      
      public bool HasVersion {
        get { return result.hasVersion; }
      }
      public global::JalmeRia.Protocol.Version Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      public Builder SetVersion(global::JalmeRia.Protocol.Version value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(). The builder reference itself is
      /// not kept.
      /// </summary>
      public Builder SetVersion(global::JalmeRia.Protocol.Version.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges instead of replacing. When a non-default Version is already present, a new builder
      /// seeded with it absorbs value, and BuildPartial yields the combined message. When none is
      /// present, or the stored one is the shared default, value is stored by reference. In both
      /// cases HasVersion becomes true.
      /// </summary>
      public Builder MergeVersion(global::JalmeRia.Protocol.Version value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVersion &&
            result.version_ != global::JalmeRia.Protocol.Version.DefaultInstance) {
          result.version_ = global::JalmeRia.Protocol.Version.CreateBuilder(result.version_).MergeFrom(value).BuildPartial();
        } else {
          result.version_ = value;
        }
        result.hasVersion = true;
        return this;
      }
      /// <summary>
      /// Sets version_ to null. The Request.Version getter then falls back to
      /// Version.DefaultInstance, so reads never return null.
      /// </summary>
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = null;
        return this;
      }
      
      public bool HasLoginInfo {
        get { return result.hasLoginInfo; }
      }
      public global::JalmeRia.Protocol.LoginInfo LoginInfo {
        get { return result.LoginInfo; }
        set { SetLoginInfo(value); }
      }
      public Builder SetLoginInfo(global::JalmeRia.Protocol.LoginInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLoginInfo = true;
        result.loginInfo_ = value;
        return this;
      }
      public Builder SetLoginInfo(global::JalmeRia.Protocol.LoginInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLoginInfo = true;
        result.loginInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Applies the same merge rule as MergeVersion to LoginInfo.
      /// </summary>
      public Builder MergeLoginInfo(global::JalmeRia.Protocol.LoginInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLoginInfo &&
            result.loginInfo_ != global::JalmeRia.Protocol.LoginInfo.DefaultInstance) {
          result.loginInfo_ = global::JalmeRia.Protocol.LoginInfo.CreateBuilder(result.loginInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.loginInfo_ = value;
        }
        result.hasLoginInfo = true;
        return this;
      }
      public Builder ClearLoginInfo() {
        PrepareBuilder();
        result.hasLoginInfo = false;
        result.loginInfo_ = null;
        return this;
      }
      
      public bool HasLanguageCode {
        get { return result.hasLanguageCode; }
      }
      public int LanguageCode {
        get { return result.LanguageCode; }
        set { SetLanguageCode(value); }
      }
      public Builder SetLanguageCode(int value) {
        PrepareBuilder();
        result.hasLanguageCode = true;
        result.languageCode_ = value;
        return this;
      }
      public Builder ClearLanguageCode() {
        PrepareBuilder();
        result.hasLanguageCode = false;
        result.languageCode_ = 0;
        return this;
      }
      
      public bool HasStep {
        get { return result.hasStep; }
      }
      public int Step {
        get { return result.Step; }
        set { SetStep(value); }
      }
      public Builder SetStep(int value) {
        PrepareBuilder();
        result.hasStep = true;
        result.step_ = value;
        return this;
      }
      public Builder ClearStep() {
        PrepareBuilder();
        result.hasStep = false;
        result.step_ = 0;
        return this;
      }
      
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
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasText {
        get { return result.hasText; }
      }
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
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
      /// <summary>
      /// Amount's default is 1, matching the amount_ initializer. After clearing, Amount reads 1
      /// instead of 0 and HasAmount is false.
      /// </summary>
      public Builder ClearAmount() {
        PrepareBuilder();
        result.hasAmount = false;
        result.amount_ = 1;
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
      public Builder ClearItemIdx() {
        PrepareBuilder();
        result.hasItemIdx = false;
        result.itemIdx_ = 0;
        return this;
      }
      
      public bool HasSkillId {
        get { return result.hasSkillId; }
      }
      public int SkillId {
        get { return result.SkillId; }
        set { SetSkillId(value); }
      }
      public Builder SetSkillId(int value) {
        PrepareBuilder();
        result.hasSkillId = true;
        result.skillId_ = value;
        return this;
      }
      public Builder ClearSkillId() {
        PrepareBuilder();
        result.hasSkillId = false;
        result.skillId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own live list after making sure result is a private copy. Adding or
      /// removing through it changes the message being built directly.
      /// </summary>
      public pbc::IPopsicleList<int> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      /// <summary>
      /// Count and GetItems read result without copying. GetItems fails in the list indexer for an
      /// index outside 0 to Count-1.
      /// </summary>
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public int GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing element only, so the index must already be in range.
      /// </summary>
      public Builder SetItems(int index, int value) {
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder AddItems(int value) {
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value, in order, after any values already present.
      /// </summary>
      public Builder AddRangeItems(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.items_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy's list. A shared original is untouched because PrepareBuilder ran
      /// first.
      /// </summary>
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
        return this;
      }
      
      public bool HasSaleInfo {
        get { return result.hasSaleInfo; }
      }
      public global::JalmeRia.Protocol.SaleInfo SaleInfo {
        get { return result.SaleInfo; }
        set { SetSaleInfo(value); }
      }
      public Builder SetSaleInfo(global::JalmeRia.Protocol.SaleInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSaleInfo = true;
        result.saleInfo_ = value;
        return this;
      }
      public Builder SetSaleInfo(global::JalmeRia.Protocol.SaleInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSaleInfo = true;
        result.saleInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Applies the same merge rule as MergeVersion to SaleInfo.
      /// </summary>
      public Builder MergeSaleInfo(global::JalmeRia.Protocol.SaleInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSaleInfo &&
            result.saleInfo_ != global::JalmeRia.Protocol.SaleInfo.DefaultInstance) {
          result.saleInfo_ = global::JalmeRia.Protocol.SaleInfo.CreateBuilder(result.saleInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.saleInfo_ = value;
        }
        result.hasSaleInfo = true;
        return this;
      }
      public Builder ClearSaleInfo() {
        PrepareBuilder();
        result.hasSaleInfo = false;
        result.saleInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// The private copy's live list, with the same contract as ItemsList.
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
      
      public pbc::IPopsicleList<int> SelectedBuffsList {
        get { return PrepareBuilder().selectedBuffs_; }
      }
      public int SelectedBuffsCount {
        get { return result.SelectedBuffsCount; }
      }
      public int GetSelectedBuffs(int index) {
        return result.GetSelectedBuffs(index);
      }
      public Builder SetSelectedBuffs(int index, int value) {
        PrepareBuilder();
        result.selectedBuffs_[index] = value;
        return this;
      }
      public Builder AddSelectedBuffs(int value) {
        PrepareBuilder();
        result.selectedBuffs_.Add(value);
        return this;
      }
      public Builder AddRangeSelectedBuffs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.selectedBuffs_.Add(values);
        return this;
      }
      public Builder ClearSelectedBuffs() {
        PrepareBuilder();
        result.selectedBuffs_.Clear();
        return this;
      }
      
      public bool HasAdventureInfo {
        get { return result.hasAdventureInfo; }
      }
      public global::JalmeRia.Protocol.AdventureInfo AdventureInfo {
        get { return result.AdventureInfo; }
        set { SetAdventureInfo(value); }
      }
      public Builder SetAdventureInfo(global::JalmeRia.Protocol.AdventureInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAdventureInfo = true;
        result.adventureInfo_ = value;
        return this;
      }
      public Builder SetAdventureInfo(global::JalmeRia.Protocol.AdventureInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAdventureInfo = true;
        result.adventureInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Applies the same merge rule as MergeVersion to AdventureInfo.
      /// </summary>
      public Builder MergeAdventureInfo(global::JalmeRia.Protocol.AdventureInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAdventureInfo &&
            result.adventureInfo_ != global::JalmeRia.Protocol.AdventureInfo.DefaultInstance) {
          result.adventureInfo_ = global::JalmeRia.Protocol.AdventureInfo.CreateBuilder(result.adventureInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.adventureInfo_ = value;
        }
        result.hasAdventureInfo = true;
        return this;
      }
      public Builder ClearAdventureInfo() {
        PrepareBuilder();
        result.hasAdventureInfo = false;
        result.adventureInfo_ = null;
        return this;
      }
      
      public bool HasStar {
        get { return result.hasStar; }
      }
      public int Star {
        get { return result.Star; }
        set { SetStar(value); }
      }
      public Builder SetStar(int value) {
        PrepareBuilder();
        result.hasStar = true;
        result.star_ = value;
        return this;
      }
      public Builder ClearStar() {
        PrepareBuilder();
        result.hasStar = false;
        result.star_ = 0;
        return this;
      }
      
      public bool HasBuffId {
        get { return result.hasBuffId; }
      }
      public int BuffId {
        get { return result.BuffId; }
        set { SetBuffId(value); }
      }
      public Builder SetBuffId(int value) {
        PrepareBuilder();
        result.hasBuffId = true;
        result.buffId_ = value;
        return this;
      }
      public Builder ClearBuffId() {
        PrepareBuilder();
        result.hasBuffId = false;
        result.buffId_ = 0;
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
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public int Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(int value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
      public bool HasIsFree {
        get { return result.hasIsFree; }
      }
      public bool IsFree {
        get { return result.IsFree; }
        set { SetIsFree(value); }
      }
      public Builder SetIsFree(bool value) {
        PrepareBuilder();
        result.hasIsFree = true;
        result.isFree_ = value;
        return this;
      }
      public Builder ClearIsFree() {
        PrepareBuilder();
        result.hasIsFree = false;
        result.isFree_ = false;
        return this;
      }
      
      public bool HasIsOnce {
        get { return result.hasIsOnce; }
      }
      public bool IsOnce {
        get { return result.IsOnce; }
        set { SetIsOnce(value); }
      }
      public Builder SetIsOnce(bool value) {
        PrepareBuilder();
        result.hasIsOnce = true;
        result.isOnce_ = value;
        return this;
      }
      public Builder ClearIsOnce() {
        PrepareBuilder();
        result.hasIsOnce = false;
        result.isOnce_ = false;
        return this;
      }
      
      public bool HasIsTutorial {
        get { return result.hasIsTutorial; }
      }
      public bool IsTutorial {
        get { return result.IsTutorial; }
        set { SetIsTutorial(value); }
      }
      public Builder SetIsTutorial(bool value) {
        PrepareBuilder();
        result.hasIsTutorial = true;
        result.isTutorial_ = value;
        return this;
      }
      public Builder ClearIsTutorial() {
        PrepareBuilder();
        result.hasIsTutorial = false;
        result.isTutorial_ = false;
        return this;
      }
      
      public bool HasMailIdx {
        get { return result.hasMailIdx; }
      }
      public long MailIdx {
        get { return result.MailIdx; }
        set { SetMailIdx(value); }
      }
      public Builder SetMailIdx(long value) {
        PrepareBuilder();
        result.hasMailIdx = true;
        result.mailIdx_ = value;
        return this;
      }
      public Builder ClearMailIdx() {
        PrepareBuilder();
        result.hasMailIdx = false;
        result.mailIdx_ = 0L;
        return this;
      }
      
      public bool HasMailTab {
        get { return result.hasMailTab; }
      }
      public global::JalmeRia.Protocol.MailTab MailTab {
        get { return result.MailTab; }
        set { SetMailTab(value); }
      }
      public Builder SetMailTab(global::JalmeRia.Protocol.MailTab value) {
        PrepareBuilder();
        result.hasMailTab = true;
        result.mailTab_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to MailTab.Normal and clears the has-flag.
      /// </summary>
      public Builder ClearMailTab() {
        PrepareBuilder();
        result.hasMailTab = false;
        result.mailTab_ = global::JalmeRia.Protocol.MailTab.Normal;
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
      
      public bool HasGroupId {
        get { return result.hasGroupId; }
      }
      public int GroupId {
        get { return result.GroupId; }
        set { SetGroupId(value); }
      }
      public Builder SetGroupId(int value) {
        PrepareBuilder();
        result.hasGroupId = true;
        result.groupId_ = value;
        return this;
      }
      public Builder ClearGroupId() {
        PrepareBuilder();
        result.hasGroupId = false;
        result.groupId_ = 0;
        return this;
      }
      
      public bool HasAttackPower {
        get { return result.hasAttackPower; }
      }
      public int AttackPower {
        get { return result.AttackPower; }
        set { SetAttackPower(value); }
      }
      public Builder SetAttackPower(int value) {
        PrepareBuilder();
        result.hasAttackPower = true;
        result.attackPower_ = value;
        return this;
      }
      public Builder ClearAttackPower() {
        PrepareBuilder();
        result.hasAttackPower = false;
        result.attackPower_ = 0;
        return this;
      }
      
      public bool HasDefensePower {
        get { return result.hasDefensePower; }
      }
      public int DefensePower {
        get { return result.DefensePower; }
        set { SetDefensePower(value); }
      }
      public Builder SetDefensePower(int value) {
        PrepareBuilder();
        result.hasDefensePower = true;
        result.defensePower_ = value;
        return this;
      }
      public Builder ClearDefensePower() {
        PrepareBuilder();
        result.hasDefensePower = false;
        result.defensePower_ = 0;
        return this;
      }
      
      public bool HasTargetUserIdx {
        get { return result.hasTargetUserIdx; }
      }
      public long TargetUserIdx {
        get { return result.TargetUserIdx; }
        set { SetTargetUserIdx(value); }
      }
      public Builder SetTargetUserIdx(long value) {
        PrepareBuilder();
        result.hasTargetUserIdx = true;
        result.targetUserIdx_ = value;
        return this;
      }
      public Builder ClearTargetUserIdx() {
        PrepareBuilder();
        result.hasTargetUserIdx = false;
        result.targetUserIdx_ = 0L;
        return this;
      }
      
      public bool HasRewardId {
        get { return result.hasRewardId; }
      }
      public int RewardId {
        get { return result.RewardId; }
        set { SetRewardId(value); }
      }
      public Builder SetRewardId(int value) {
        PrepareBuilder();
        result.hasRewardId = true;
        result.rewardId_ = value;
        return this;
      }
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = 0;
        return this;
      }
      
      public bool HasTargetItemIdx {
        get { return result.hasTargetItemIdx; }
      }
      public int TargetItemIdx {
        get { return result.TargetItemIdx; }
        set { SetTargetItemIdx(value); }
      }
      public Builder SetTargetItemIdx(int value) {
        PrepareBuilder();
        result.hasTargetItemIdx = true;
        result.targetItemIdx_ = value;
        return this;
      }
      public Builder ClearTargetItemIdx() {
        PrepareBuilder();
        result.hasTargetItemIdx = false;
        result.targetItemIdx_ = 0;
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      /// <summary>
      /// Live list of HeroState messages in the private copy. Elements are whole messages held by
      /// reference.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.HeroState> HeroStateList {
        get { return PrepareBuilder().heroState_; }
      }
      public int HeroStateCount {
        get { return result.HeroStateCount; }
      }
      public global::JalmeRia.Protocol.HeroState GetHeroState(int index) {
        return result.GetHeroState(index);
      }
      /// <summary>
      /// Replaces an element in place. Null is rejected before any copy is made.
      /// </summary>
      public Builder SetHeroState(int index, global::JalmeRia.Protocol.HeroState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroState_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the given index.
      /// </summary>
      public Builder SetHeroState(int index, global::JalmeRia.Protocol.HeroState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroState_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeroState(global::JalmeRia.Protocol.HeroState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroState_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the message built from builderForValue.
      /// </summary>
      public Builder AddHeroState(global::JalmeRia.Protocol.HeroState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroState_.Add(builderForValue.Build());
        return this;
      }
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
      
      public bool HasFriendType {
        get { return result.hasFriendType; }
      }
      public int FriendType {
        get { return result.FriendType; }
        set { SetFriendType(value); }
      }
      public Builder SetFriendType(int value) {
        PrepareBuilder();
        result.hasFriendType = true;
        result.friendType_ = value;
        return this;
      }
      public Builder ClearFriendType() {
        PrepareBuilder();
        result.hasFriendType = false;
        result.friendType_ = 0;
        return this;
      }
      
      public bool HasDbIdx {
        get { return result.hasDbIdx; }
      }
      public int DbIdx {
        get { return result.DbIdx; }
        set { SetDbIdx(value); }
      }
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
      
      /// <summary>
      /// Live list of 64-bit values in the private copy, with the same contract as ItemsList.
      /// </summary>
      public pbc::IPopsicleList<long> UserIdxArrList {
        get { return PrepareBuilder().userIdxArr_; }
      }
      public int UserIdxArrCount {
        get { return result.UserIdxArrCount; }
      }
      public long GetUserIdxArr(int index) {
        return result.GetUserIdxArr(index);
      }
      public Builder SetUserIdxArr(int index, long value) {
        PrepareBuilder();
        result.userIdxArr_[index] = value;
        return this;
      }
      public Builder AddUserIdxArr(long value) {
        PrepareBuilder();
        result.userIdxArr_.Add(value);
        return this;
      }
      public Builder AddRangeUserIdxArr(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.userIdxArr_.Add(values);
        return this;
      }
      public Builder ClearUserIdxArr() {
        PrepareBuilder();
        result.userIdxArr_.Clear();
        return this;
      }
      #endregion
      
    }
    #endregion
    
    /// <summary>
    /// Field numbers from the protocol definition. Each equals its wire tag shifted right three
    /// bits; for example, tag 10 &gt;&gt; 3 = 1.
    /// </summary>
    public const int SessionIdFieldNumber = 1;
    /// <summary>
    /// Each optional field pairs a has-flag with a backing value. The flag, not the value, decides
    /// presence for writing, sizing, equality, hashing and printing.
    /// </summary>
    private bool hasSessionId;
    /// <summary>
    /// Strings start as the empty string, so SessionId never reads null even when unset.
    /// </summary>
    private string sessionId_ = "";
    
    public const int CmdSeqFieldNumber = 2;
    private bool hasCmdSeq;
    private int cmdSeq_;
    
    public const int MsgIdFieldNumber = 3;
    /// <summary>
    /// Holds the MsgID value. Its initial value is the enum type's default until the field is set
    /// or parsed.
    /// </summary>
    private bool hasMsgId;
    private global::JalmeRia.Protocol.MsgID msgId_;
    
    public const int UserIdxFieldNumber = 4;
    private bool hasUserIdx;
    private long userIdx_;
    
    public const int VersionFieldNumber = 10;
    private bool hasVersion;
    /// <summary>
    /// Sub-message fields may be null when unset. The public getter substitutes the type's
    /// DefaultInstance.
    /// </summary>
    private global::JalmeRia.Protocol.Version version_;
    
    public const int LoginInfoFieldNumber = 11;
    private bool hasLoginInfo;
    private global::JalmeRia.Protocol.LoginInfo loginInfo_;
    
    public const int LanguageCodeFieldNumber = 13;
    private bool hasLanguageCode;
    private int languageCode_;
    
    public const int StepFieldNumber = 15;
    private bool hasStep;
    private int step_;
    
    public const int HeroIdFieldNumber = 16;
    private bool hasHeroId;
    private int heroId_;
    
    public const int NameFieldNumber = 18;
    private bool hasName;
    private string name_ = "";
    
    public const int TextFieldNumber = 19;
    private bool hasText;
    private string text_ = "";
    
    public const int AmountFieldNumber = 22;
    /// <summary>
    /// The default is 1, not 0, so an unset Amount reads 1.
    /// </summary>
    private bool hasAmount;
    private int amount_ = 1;
    
    public const int ItemIdxFieldNumber = 23;
    private bool hasItemIdx;
    private int itemIdx_;
    
    public const int SkillIdFieldNumber = 24;
    private bool hasSkillId;
    private int skillId_;
    
    public const int ItemsFieldNumber = 25;
    /// <summary>
    /// Repeated fields have no has-flag, and an empty list means absent. MakeReadOnly freezes the
    /// list once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> items_ = new pbc::PopsicleList<int>();
    
    public const int SaleInfoFieldNumber = 26;
    private bool hasSaleInfo;
    private global::JalmeRia.Protocol.SaleInfo saleInfo_;
    
    public const int SelectedHeroesFieldNumber = 28;
    private pbc::PopsicleList<int> selectedHeroes_ = new pbc::PopsicleList<int>();
    
    public const int SelectedBuffsFieldNumber = 29;
    private pbc::PopsicleList<int> selectedBuffs_ = new pbc::PopsicleList<int>();
    
    public const int AdventureInfoFieldNumber = 30;
    private bool hasAdventureInfo;
    private global::JalmeRia.Protocol.AdventureInfo adventureInfo_;
    
    public const int StarFieldNumber = 32;
    private bool hasStar;
    private int star_;
    
    public const int BuffIdFieldNumber = 33;
    private bool hasBuffId;
    private int buffId_;
    
    public const int ItemIdFieldNumber = 34;
    private bool hasItemId;
    private int itemId_;
    
    public const int ValueFieldNumber = 35;
    private bool hasValue;
    private int value_;
    
    public const int IsFreeFieldNumber = 36;
    private bool hasIsFree;
    private bool isFree_;
    
    public const int IsOnceFieldNumber = 37;
    private bool hasIsOnce;
    private bool isOnce_;
    
    public const int IsTutorialFieldNumber = 38;
    private bool hasIsTutorial;
    private bool isTutorial_;
    
    public const int MailIdxFieldNumber = 39;
    private bool hasMailIdx;
    private long mailIdx_;
    
    public const int MailTabFieldNumber = 40;
    private bool hasMailTab;
    private global::JalmeRia.Protocol.MailTab mailTab_;
    
    public const int StringIdFieldNumber = 41;
    private bool hasStringId;
    private int stringId_;
    
    public const int CategoryFieldNumber = 42;
    private bool hasCategory;
    private int category_;
    
    public const int GroupIdFieldNumber = 43;
    private bool hasGroupId;
    private int groupId_;
    
    public const int AttackPowerFieldNumber = 44;
    private bool hasAttackPower;
    private int attackPower_;
    
    public const int DefensePowerFieldNumber = 45;
    private bool hasDefensePower;
    private int defensePower_;
    
    public const int TargetUserIdxFieldNumber = 46;
    private bool hasTargetUserIdx;
    private long targetUserIdx_;
    
    public const int RewardIdFieldNumber = 47;
    private bool hasRewardId;
    private int rewardId_;
    
    public const int TargetItemIdxFieldNumber = 48;
    private bool hasTargetItemIdx;
    private int targetItemIdx_;
    
    public const int IndexFieldNumber = 49;
    private bool hasIndex;
    private int index_;
    
    public const int HeroStateFieldNumber = 50;
    /// <summary>
    /// Repeated HeroState messages, with no has-flag, like the other lists.
    /// </summary>
    private pbc::PopsicleList<global::JalmeRia.Protocol.HeroState> heroState_ = new pbc::PopsicleList<global::JalmeRia.Protocol.HeroState>();
    
    public const int CraftTypeFieldNumber = 51;
    private bool hasCraftType;
    private int craftType_;
    
    public const int CraftTimeFieldNumber = 52;
    private bool hasCraftTime;
    private int craftTime_;
    
    public const int IsWinFieldNumber = 53;
    private bool hasIsWin;
    private bool isWin_;
    
    public const int PlunderIdxFieldNumber = 54;
    private bool hasPlunderIdx;
    private long plunderIdx_;
    
    public const int FriendTypeFieldNumber = 55;
    private bool hasFriendType;
    private int friendType_;
    
    public const int DbIdxFieldNumber = 56;
    private bool hasDbIdx;
    private int dbIdx_;
    
    public const int UserIdxArrFieldNumber = 57;
    private pbc::PopsicleList<long> userIdxArr_ = new pbc::PopsicleList<long>();
    
    public bool HasSessionId {
      get { return hasSessionId; }
    }
    public string SessionId {
      get { return sessionId_; }
    }
    
    public bool HasCmdSeq {
      get { return hasCmdSeq; }
    }
    public int CmdSeq {
      get { return cmdSeq_; }
    }
    
    public bool HasMsgId {
      get { return hasMsgId; }
    }
    public global::JalmeRia.Protocol.MsgID MsgId {
      get { return msgId_; }
    }
    
    public bool HasUserIdx {
      get { return hasUserIdx; }
    }
    public long UserIdx {
      get { return userIdx_; }
    }
    
    public bool HasVersion {
      get { return hasVersion; }
    }
    public global::JalmeRia.Protocol.Version Version {
      // Null-coalescing keeps callers from ever seeing null. An unset or cleared Version reads as
      // Version.DefaultInstance, while HasVersion still reports false.
      get { return version_ ?? global::JalmeRia.Protocol.Version.DefaultInstance; }
    }
    
    public bool HasLoginInfo {
      get { return hasLoginInfo; }
    }
    public global::JalmeRia.Protocol.LoginInfo LoginInfo {
      get { return loginInfo_ ?? global::JalmeRia.Protocol.LoginInfo.DefaultInstance; }
    }
    
    public bool HasLanguageCode {
      get { return hasLanguageCode; }
    }
    public int LanguageCode {
      get { return languageCode_; }
    }
    
    public bool HasStep {
      get { return hasStep; }
    }
    public int Step {
      get { return step_; }
    }
    
    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }
    
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    
    public bool HasAmount {
      get { return hasAmount; }
    }
    public int Amount {
      get { return amount_; }
    }
    
    public bool HasItemIdx {
      get { return hasItemIdx; }
    }
    public int ItemIdx {
      get { return itemIdx_; }
    }
    
    public bool HasSkillId {
      get { return hasSkillId; }
    }
    public int SkillId {
      get { return skillId_; }
    }
    
    /// <summary>
    /// Returns a read-only view, so callers cannot change a built message through it.
    /// </summary>
    public scg::IList<int> ItemsList {
      get { return pbc::Lists.AsReadOnly(items_); }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public int GetItems(int index) {
      return items_[index];
    }
    
    public bool HasSaleInfo {
      get { return hasSaleInfo; }
    }
    public global::JalmeRia.Protocol.SaleInfo SaleInfo {
      get { return saleInfo_ ?? global::JalmeRia.Protocol.SaleInfo.DefaultInstance; }
    }
    
    public scg::IList<int> SelectedHeroesList {
      get { return pbc::Lists.AsReadOnly(selectedHeroes_); }
    }
    public int SelectedHeroesCount {
      get { return selectedHeroes_.Count; }
    }
    public int GetSelectedHeroes(int index) {
      return selectedHeroes_[index];
    }
    
    public scg::IList<int> SelectedBuffsList {
      get { return pbc::Lists.AsReadOnly(selectedBuffs_); }
    }
    public int SelectedBuffsCount {
      get { return selectedBuffs_.Count; }
    }
    public int GetSelectedBuffs(int index) {
      return selectedBuffs_[index];
    }
    
    public bool HasAdventureInfo {
      get { return hasAdventureInfo; }
    }
    public global::JalmeRia.Protocol.AdventureInfo AdventureInfo {
      get { return adventureInfo_ ?? global::JalmeRia.Protocol.AdventureInfo.DefaultInstance; }
    }
    
    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }
    
    public bool HasBuffId {
      get { return hasBuffId; }
    }
    public int BuffId {
      get { return buffId_; }
    }
    
    public bool HasItemId {
      get { return hasItemId; }
    }
    public int ItemId {
      get { return itemId_; }
    }
    
    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
    }
    
    public bool HasIsFree {
      get { return hasIsFree; }
    }
    public bool IsFree {
      get { return isFree_; }
    }
    
    public bool HasIsOnce {
      get { return hasIsOnce; }
    }
    public bool IsOnce {
      get { return isOnce_; }
    }
    
    public bool HasIsTutorial {
      get { return hasIsTutorial; }
    }
    public bool IsTutorial {
      get { return isTutorial_; }
    }
    
    public bool HasMailIdx {
      get { return hasMailIdx; }
    }
    public long MailIdx {
      get { return mailIdx_; }
    }
    
    public bool HasMailTab {
      get { return hasMailTab; }
    }
    public global::JalmeRia.Protocol.MailTab MailTab {
      get { return mailTab_; }
    }
    
    public bool HasStringId {
      get { return hasStringId; }
    }
    public int StringId {
      get { return stringId_; }
    }
    
    public bool HasCategory {
      get { return hasCategory; }
    }
    public int Category {
      get { return category_; }
    }
    
    public bool HasGroupId {
      get { return hasGroupId; }
    }
    public int GroupId {
      get { return groupId_; }
    }
    
    public bool HasAttackPower {
      get { return hasAttackPower; }
    }
    public int AttackPower {
      get { return attackPower_; }
    }
    
    public bool HasDefensePower {
      get { return hasDefensePower; }
    }
    public int DefensePower {
      get { return defensePower_; }
    }
    
    public bool HasTargetUserIdx {
      get { return hasTargetUserIdx; }
    }
    public long TargetUserIdx {
      get { return targetUserIdx_; }
    }
    
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public int RewardId {
      get { return rewardId_; }
    }
    
    public bool HasTargetItemIdx {
      get { return hasTargetItemIdx; }
    }
    public int TargetItemIdx {
      get { return targetItemIdx_; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public scg::IList<global::JalmeRia.Protocol.HeroState> HeroStateList {
      get { return heroState_; }
    }
    public int HeroStateCount {
      get { return heroState_.Count; }
    }
    public global::JalmeRia.Protocol.HeroState GetHeroState(int index) {
      return heroState_[index];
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
    
    public bool HasIsWin {
      get { return hasIsWin; }
    }
    public bool IsWin {
      get { return isWin_; }
    }
    
    public bool HasPlunderIdx {
      get { return hasPlunderIdx; }
    }
    public long PlunderIdx {
      get { return plunderIdx_; }
    }
    
    public bool HasFriendType {
      get { return hasFriendType; }
    }
    public int FriendType {
      get { return friendType_; }
    }
    
    public bool HasDbIdx {
      get { return hasDbIdx; }
    }
    public int DbIdx {
      get { return dbIdx_; }
    }
    
    /// <summary>
    /// A read-only view, as with ItemsList. UserIdxArrCount and GetUserIdxArr read the list
    /// directly.
    /// </summary>
    public scg::IList<long> UserIdxArrList {
      get { return pbc::Lists.AsReadOnly(userIdxArr_); }
    }
    public int UserIdxArrCount {
      get { return userIdxArr_.Count; }
    }
    public long GetUserIdxArr(int index) {
      return userIdxArr_[index];
    }
    
    /// <summary>
    /// Only two nested messages affect readiness. A present LoginInfo or AdventureInfo that reports
    /// itself uninitialized makes this false. Absent ones, and all other fields, never change the
    /// result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasLoginInfo) {
          if (!LoginInfo.IsInitialized) return false;
        }
        if (HasAdventureInfo) {
          if (!AdventureInfo.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field-number order. Each goes out with its number and its
    /// entry in _requestFieldNames, for streams that work by name. Repeated fields are written only
    /// when non-empty, one tag per element, which matches the two-byte-per-element tag cost that
    /// CalcSerializedSize adds.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _requestFieldNames;
      if (hasSessionId) {
        // field_names[33] is session_id in the sorted table. Each index below must match its
        // field, or name-based output would mislabel values.
        output.WriteString(1, field_names[33], SessionId);
      }
      if (hasCmdSeq) {
        output.WriteInt32(2, field_names[5], CmdSeq);
      }
      if (hasMsgId) {
        // Enums are written as their integer value, and the enum value itself is also passed to
        // the stream.
        output.WriteEnum(3, field_names[26], (int) MsgId, MsgId);
      }
      if (hasUserIdx) {
        output.WriteInt64(4, field_names[41], UserIdx);
      }
      if (hasVersion) {
        output.WriteMessage(10, field_names[44], Version);
      }
      if (hasLoginInfo) {
        output.WriteMessage(11, field_names[23], LoginInfo);
      }
      if (hasLanguageCode) {
        output.WriteInt32(13, field_names[22], LanguageCode);
      }
      if (hasStep) {
        output.WriteInt32(15, field_names[36], Step);
      }
      if (hasHeroId) {
        output.WriteInt32(16, field_names[12], HeroId);
      }
      if (hasName) {
        output.WriteString(18, field_names[27], Name);
      }
      if (hasText) {
        output.WriteString(19, field_names[40], Text);
      }
      if (hasAmount) {
        output.WriteInt32(22, field_names[1], Amount);
      }
      if (hasItemIdx) {
        output.WriteInt32(23, field_names[20], ItemIdx);
      }
      if (hasSkillId) {
        output.WriteInt32(24, field_names[34], SkillId);
      }
      if (items_.Count > 0) {
        // items is field 25, and index 21 in the name table is items.
        output.WriteInt32Array(25, field_names[21], items_);
      }
      if (hasSaleInfo) {
        output.WriteMessage(26, field_names[30], SaleInfo);
      }
      if (selectedHeroes_.Count > 0) {
        output.WriteInt32Array(28, field_names[32], selectedHeroes_);
      }
      if (selectedBuffs_.Count > 0) {
        output.WriteInt32Array(29, field_names[31], selectedBuffs_);
      }
      if (hasAdventureInfo) {
        // adventure_info sits at index 0 of the sorted name table, although its field number, 30,
        // falls in the middle.
        output.WriteMessage(30, field_names[0], AdventureInfo);
      }
      if (hasStar) {
        output.WriteInt32(32, field_names[35], Star);
      }
      if (hasBuffId) {
        output.WriteInt32(33, field_names[3], BuffId);
      }
      if (hasItemId) {
        output.WriteInt32(34, field_names[19], ItemId);
      }
      if (hasValue) {
        output.WriteInt32(35, field_names[43], Value);
      }
      if (hasIsFree) {
        output.WriteBool(36, field_names[15], IsFree);
      }
      if (hasIsOnce) {
        output.WriteBool(37, field_names[16], IsOnce);
      }
      if (hasIsTutorial) {
        output.WriteBool(38, field_names[17], IsTutorial);
      }
      if (hasMailIdx) {
        output.WriteInt64(39, field_names[24], MailIdx);
      }
      if (hasMailTab) {
        output.WriteEnum(40, field_names[25], (int) MailTab, MailTab);
      }
      if (hasStringId) {
        output.WriteInt32(41, field_names[37], StringId);
      }
      if (hasCategory) {
        output.WriteInt32(42, field_names[4], Category);
      }
      if (hasGroupId) {
        output.WriteInt32(43, field_names[11], GroupId);
      }
      if (hasAttackPower) {
        output.WriteInt32(44, field_names[2], AttackPower);
      }
      if (hasDefensePower) {
        output.WriteInt32(45, field_names[9], DefensePower);
      }
      if (hasTargetUserIdx) {
        output.WriteInt64(46, field_names[39], TargetUserIdx);
      }
      if (hasRewardId) {
        output.WriteInt32(47, field_names[29], RewardId);
      }
      if (hasTargetItemIdx) {
        output.WriteInt32(48, field_names[38], TargetItemIdx);
      }
      if (hasIndex) {
        output.WriteInt32(49, field_names[14], Index);
      }
      if (heroState_.Count > 0) {
        // Each HeroState is written as its own length-delimited field 50 entry.
        output.WriteMessageArray(50, field_names[13], heroState_);
      }
      if (hasCraftType) {
        output.WriteInt32(51, field_names[7], CraftType);
      }
      if (hasCraftTime) {
        output.WriteInt32(52, field_names[6], CraftTime);
      }
      if (hasIsWin) {
        output.WriteBool(53, field_names[18], IsWin);
      }
      if (hasPlunderIdx) {
        output.WriteInt64(54, field_names[28], PlunderIdx);
      }
      if (hasFriendType) {
        output.WriteInt32(55, field_names[10], FriendType);
      }
      if (hasDbIdx) {
        output.WriteInt32(56, field_names[8], DbIdx);
      }
      if (userIdxArr_.Count > 0) {
        // The last field, 57. Index 42 in the name table is user_idx_arr.
        output.WriteInt64Array(57, field_names[42], userIdxArr_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Once the size is set it is reused, which relies on
    /// the message not changing after it is built.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of every present field. Scalars cost a tag plus their payload. Strings
    /// and messages cost a tag, a length prefix and the body. The cache is checked again here, so a
    /// direct call also benefits from it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSessionId) {
        size += pb::CodedOutputStream.ComputeStringSize(1, SessionId);
      }
      if (hasCmdSeq) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, CmdSeq);
      }
      if (hasMsgId) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) MsgId);
      }
      if (hasUserIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, UserIdx);
      }
      if (hasVersion) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, Version);
      }
      if (hasLoginInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, LoginInfo);
      }
      if (hasLanguageCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, LanguageCode);
      }
      if (hasStep) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, Step);
      }
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, HeroId);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(18, Name);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(19, Text);
      }
      if (hasAmount) {
        size += pb::CodedOutputStream.ComputeInt32Size(22, Amount);
      }
      if (hasItemIdx) {
        size += pb::CodedOutputStream.ComputeInt32Size(23, ItemIdx);
      }
      if (hasSkillId) {
        size += pb::CodedOutputStream.ComputeInt32Size(24, SkillId);
      }
      {
        // Unpacked repeated int32 costs the payload bytes of each element plus one tag per
        // element. Tag 200 for field 25 is at least 128, so its varint takes two bytes. For items
        // [1, 300] that is 1 + 2 data bytes plus 2*2 tag bytes, 7 in total.
        int dataSize = 0;
        foreach (int element in ItemsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * items_.Count;
      }
      if (hasSaleInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, SaleInfo);
      }
      {
        int dataSize = 0;
        foreach (int element in SelectedHeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 28's tag, 224, also needs two varint bytes, hence 2 per element.
        size += 2 * selectedHeroes_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in SelectedBuffsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Field 29's tag, 232, also takes two bytes per element.
        size += 2 * selectedBuffs_.Count;
      }
      if (hasAdventureInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, AdventureInfo);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(32, Star);
      }
      if (hasBuffId) {
        size += pb::CodedOutputStream.ComputeInt32Size(33, BuffId);
      }
      if (hasItemId) {
        size += pb::CodedOutputStream.ComputeInt32Size(34, ItemId);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(35, Value);
      }
      if (hasIsFree) {
        size += pb::CodedOutputStream.ComputeBoolSize(36, IsFree);
      }
      if (hasIsOnce) {
        size += pb::CodedOutputStream.ComputeBoolSize(37, IsOnce);
      }
      if (hasIsTutorial) {
        size += pb::CodedOutputStream.ComputeBoolSize(38, IsTutorial);
      }
      if (hasMailIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(39, MailIdx);
      }
      if (hasMailTab) {
        size += pb::CodedOutputStream.ComputeEnumSize(40, (int) MailTab);
      }
      if (hasStringId) {
        size += pb::CodedOutputStream.ComputeInt32Size(41, StringId);
      }
      if (hasCategory) {
        size += pb::CodedOutputStream.ComputeInt32Size(42, Category);
      }
      if (hasGroupId) {
        size += pb::CodedOutputStream.ComputeInt32Size(43, GroupId);
      }
      if (hasAttackPower) {
        size += pb::CodedOutputStream.ComputeInt32Size(44, AttackPower);
      }
      if (hasDefensePower) {
        size += pb::CodedOutputStream.ComputeInt32Size(45, DefensePower);
      }
      if (hasTargetUserIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(46, TargetUserIdx);
      }
      if (hasRewardId) {
        size += pb::CodedOutputStream.ComputeInt32Size(47, RewardId);
      }
      if (hasTargetItemIdx) {
        size += pb::CodedOutputStream.ComputeInt32Size(48, TargetItemIdx);
      }
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(49, Index);
      }
      // Each HeroState costs its own tag, length prefix and body through ComputeMessageSize. An
      // empty list adds nothing.
      foreach (global::JalmeRia.Protocol.HeroState element in HeroStateList) {
        size += pb::CodedOutputStream.ComputeMessageSize(50, element);
      }
      if (hasCraftType) {
        size += pb::CodedOutputStream.ComputeInt32Size(51, CraftType);
      }
      if (hasCraftTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(52, CraftTime);
      }
      if (hasIsWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(53, IsWin);
      }
      if (hasPlunderIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(54, PlunderIdx);
      }
      if (hasFriendType) {
        size += pb::CodedOutputStream.ComputeInt32Size(55, FriendType);
      }
      if (hasDbIdx) {
        size += pb::CodedOutputStream.ComputeInt32Size(56, DbIdx);
      }
      {
        // 64-bit elements of field 57. Tag 456 also takes two bytes, so [5] costs 1 data byte plus
        // 2 tag bytes, 3 in total.
        int dataSize = 0;
        foreach (long element in UserIdxArrList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 2 * userIdxArr_.Count;
      }
      // Caches the total, so WriteTo and later reads of SerializedSize skip the recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field and every list element, so equal
    /// messages hash equally. XOR ignores order and cancels pairs: items [5, 5] contribute nothing,
    /// just like an empty list, so Equals makes the final decision.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasSessionId) hash ^= sessionId_.GetHashCode();
      if (hasCmdSeq) hash ^= cmdSeq_.GetHashCode();
      if (hasMsgId) hash ^= msgId_.GetHashCode();
      if (hasUserIdx) hash ^= userIdx_.GetHashCode();
      // version_ is dereferenced only when hasVersion is true. Every path that sets that flag also
      // stores a non-null message.
      if (hasVersion) hash ^= version_.GetHashCode();
      if (hasLoginInfo) hash ^= loginInfo_.GetHashCode();
      if (hasLanguageCode) hash ^= languageCode_.GetHashCode();
      if (hasStep) hash ^= step_.GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasText) hash ^= text_.GetHashCode();
      if (hasAmount) hash ^= amount_.GetHashCode();
      if (hasItemIdx) hash ^= itemIdx_.GetHashCode();
      if (hasSkillId) hash ^= skillId_.GetHashCode();
      foreach (int element in items_)
        hash ^= element.GetHashCode();
      if (hasSaleInfo) hash ^= saleInfo_.GetHashCode();
      foreach (int element in selectedHeroes_)
        hash ^= element.GetHashCode();
      foreach (int element in selectedBuffs_)
        hash ^= element.GetHashCode();
      if (hasAdventureInfo) hash ^= adventureInfo_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasBuffId) hash ^= buffId_.GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      if (hasIsFree) hash ^= isFree_.GetHashCode();
      if (hasIsOnce) hash ^= isOnce_.GetHashCode();
      if (hasIsTutorial) hash ^= isTutorial_.GetHashCode();
      if (hasMailIdx) hash ^= mailIdx_.GetHashCode();
      if (hasMailTab) hash ^= mailTab_.GetHashCode();
      if (hasStringId) hash ^= stringId_.GetHashCode();
      if (hasCategory) hash ^= category_.GetHashCode();
      if (hasGroupId) hash ^= groupId_.GetHashCode();
      if (hasAttackPower) hash ^= attackPower_.GetHashCode();
      if (hasDefensePower) hash ^= defensePower_.GetHashCode();
      if (hasTargetUserIdx) hash ^= targetUserIdx_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      if (hasTargetItemIdx) hash ^= targetItemIdx_.GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      foreach (global::JalmeRia.Protocol.HeroState element in heroState_)
        hash ^= element.GetHashCode();
      if (hasCraftType) hash ^= craftType_.GetHashCode();
      if (hasCraftTime) hash ^= craftTime_.GetHashCode();
      if (hasIsWin) hash ^= isWin_.GetHashCode();
      if (hasPlunderIdx) hash ^= plunderIdx_.GetHashCode();
      if (hasFriendType) hash ^= friendType_.GetHashCode();
      if (hasDbIdx) hash ^= dbIdx_.GetHashCode();
      foreach (long element in userIdxArr_)
        hash ^= element.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two Requests are equal when every field has the same presence and, where present, the same
    /// value. The stored value of an unset field is ignored. Lists must match in length and element
    /// order, and sub-messages compare through their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      Request other = obj as Request;
      if ((object) other == null) return false;
      // Presence is compared first. A set SessionId of "" differs from an unset one, even though
      // both read the empty string.
      if (hasSessionId != other.hasSessionId || (hasSessionId && !sessionId_.Equals(other.sessionId_))) return false;
      if (hasCmdSeq != other.hasCmdSeq || (hasCmdSeq && !cmdSeq_.Equals(other.cmdSeq_))) return false;
      if (hasMsgId != other.hasMsgId || (hasMsgId && !msgId_.Equals(other.msgId_))) return false;
      if (hasUserIdx != other.hasUserIdx || (hasUserIdx && !userIdx_.Equals(other.userIdx_))) return false;
      if (hasVersion != other.hasVersion || (hasVersion && !version_.Equals(other.version_))) return false;
      if (hasLoginInfo != other.hasLoginInfo || (hasLoginInfo && !loginInfo_.Equals(other.loginInfo_))) return false;
      if (hasLanguageCode != other.hasLanguageCode || (hasLanguageCode && !languageCode_.Equals(other.languageCode_))) return false;
      if (hasStep != other.hasStep || (hasStep && !step_.Equals(other.step_))) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasText != other.hasText || (hasText && !text_.Equals(other.text_))) return false;
      if (hasAmount != other.hasAmount || (hasAmount && !amount_.Equals(other.amount_))) return false;
      if (hasItemIdx != other.hasItemIdx || (hasItemIdx && !itemIdx_.Equals(other.itemIdx_))) return false;
      if (hasSkillId != other.hasSkillId || (hasSkillId && !skillId_.Equals(other.skillId_))) return false;
      // Order matters here: [1, 2] and [2, 1] are unequal, even though they hash the same.
      if (items_.Count != other.items_.Count) return false;
      for (int ix = 0; ix < items_.Count; ix++)
        if (!items_[ix].Equals(other.items_[ix])) return false;
      if (hasSaleInfo != other.hasSaleInfo || (hasSaleInfo && !saleInfo_.Equals(other.saleInfo_))) return false;
      if (selectedHeroes_.Count != other.selectedHeroes_.Count) return false;
      for (int ix = 0; ix < selectedHeroes_.Count; ix++)
        if (!selectedHeroes_[ix].Equals(other.selectedHeroes_[ix])) return false;
      if (selectedBuffs_.Count != other.selectedBuffs_.Count) return false;
      for (int ix = 0; ix < selectedBuffs_.Count; ix++)
        if (!selectedBuffs_[ix].Equals(other.selectedBuffs_[ix])) return false;
      if (hasAdventureInfo != other.hasAdventureInfo || (hasAdventureInfo && !adventureInfo_.Equals(other.adventureInfo_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasBuffId != other.hasBuffId || (hasBuffId && !buffId_.Equals(other.buffId_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
      if (hasIsFree != other.hasIsFree || (hasIsFree && !isFree_.Equals(other.isFree_))) return false;
      if (hasIsOnce != other.hasIsOnce || (hasIsOnce && !isOnce_.Equals(other.isOnce_))) return false;
      if (hasIsTutorial != other.hasIsTutorial || (hasIsTutorial && !isTutorial_.Equals(other.isTutorial_))) return false;
      if (hasMailIdx != other.hasMailIdx || (hasMailIdx && !mailIdx_.Equals(other.mailIdx_))) return false;
      if (hasMailTab != other.hasMailTab || (hasMailTab && !mailTab_.Equals(other.mailTab_))) return false;
      if (hasStringId != other.hasStringId || (hasStringId && !stringId_.Equals(other.stringId_))) return false;
      if (hasCategory != other.hasCategory || (hasCategory && !category_.Equals(other.category_))) return false;
      if (hasGroupId != other.hasGroupId || (hasGroupId && !groupId_.Equals(other.groupId_))) return false;
      if (hasAttackPower != other.hasAttackPower || (hasAttackPower && !attackPower_.Equals(other.attackPower_))) return false;
      if (hasDefensePower != other.hasDefensePower || (hasDefensePower && !defensePower_.Equals(other.defensePower_))) return false;
      if (hasTargetUserIdx != other.hasTargetUserIdx || (hasTargetUserIdx && !targetUserIdx_.Equals(other.targetUserIdx_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      if (hasTargetItemIdx != other.hasTargetItemIdx || (hasTargetItemIdx && !targetItemIdx_.Equals(other.targetItemIdx_))) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      if (heroState_.Count != other.heroState_.Count) return false;
      for (int ix = 0; ix < heroState_.Count; ix++)
        if (!heroState_[ix].Equals(other.heroState_[ix])) return false;
      if (hasCraftType != other.hasCraftType || (hasCraftType && !craftType_.Equals(other.craftType_))) return false;
      if (hasCraftTime != other.hasCraftTime || (hasCraftTime && !craftTime_.Equals(other.craftTime_))) return false;
      if (hasIsWin != other.hasIsWin || (hasIsWin && !isWin_.Equals(other.isWin_))) return false;
      if (hasPlunderIdx != other.hasPlunderIdx || (hasPlunderIdx && !plunderIdx_.Equals(other.plunderIdx_))) return false;
      if (hasFriendType != other.hasFriendType || (hasFriendType && !friendType_.Equals(other.friendType_))) return false;
      if (hasDbIdx != other.hasDbIdx || (hasDbIdx && !dbIdx_.Equals(other.dbIdx_))) return false;
      if (userIdxArr_.Count != other.userIdxArr_.Count) return false;
      for (int ix = 0; ix < userIdxArr_.Count; ix++)
        if (!userIdxArr_[ix].Equals(other.userIdxArr_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field under its protocol name. PrintField receives the has-flag for singular
    /// fields and the list for repeated ones, and the library decides how absent values appear.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("session_id", hasSessionId, sessionId_, writer);
      PrintField("cmd_seq", hasCmdSeq, cmdSeq_, writer);
      PrintField("msg_id", hasMsgId, msgId_, writer);
      PrintField("user_idx", hasUserIdx, userIdx_, writer);
      PrintField("version", hasVersion, version_, writer);
      PrintField("login_info", hasLoginInfo, loginInfo_, writer);
      PrintField("language_code", hasLanguageCode, languageCode_, writer);
      PrintField("step", hasStep, step_, writer);
      PrintField("hero_id", hasHeroId, heroId_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("text", hasText, text_, writer);
      PrintField("amount", hasAmount, amount_, writer);
      PrintField("item_idx", hasItemIdx, itemIdx_, writer);
      PrintField("skill_id", hasSkillId, skillId_, writer);
      PrintField("items", items_, writer);
      PrintField("sale_info", hasSaleInfo, saleInfo_, writer);
      PrintField("selected_heroes", selectedHeroes_, writer);
      PrintField("selected_buffs", selectedBuffs_, writer);
      PrintField("adventure_info", hasAdventureInfo, adventureInfo_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("buff_id", hasBuffId, buffId_, writer);
      PrintField("item_id", hasItemId, itemId_, writer);
      PrintField("value", hasValue, value_, writer);
      PrintField("is_free", hasIsFree, isFree_, writer);
      PrintField("is_once", hasIsOnce, isOnce_, writer);
      PrintField("is_tutorial", hasIsTutorial, isTutorial_, writer);
      PrintField("mail_idx", hasMailIdx, mailIdx_, writer);
      PrintField("mail_tab", hasMailTab, mailTab_, writer);
      PrintField("string_id", hasStringId, stringId_, writer);
      PrintField("category", hasCategory, category_, writer);
      PrintField("group_id", hasGroupId, groupId_, writer);
      PrintField("attack_power", hasAttackPower, attackPower_, writer);
      PrintField("defense_power", hasDefensePower, defensePower_, writer);
      PrintField("target_user_idx", hasTargetUserIdx, targetUserIdx_, writer);
      PrintField("reward_id", hasRewardId, rewardId_, writer);
      PrintField("target_item_idx", hasTargetItemIdx, targetItemIdx_, writer);
      PrintField("index", hasIndex, index_, writer);
      PrintField("hero_state", heroState_, writer);
      PrintField("craft_type", hasCraftType, craftType_, writer);
      PrintField("craft_time", hasCraftTime, craftTime_, writer);
      PrintField("is_win", hasIsWin, isWin_, writer);
      PrintField("plunder_idx", hasPlunderIdx, plunderIdx_, writer);
      PrintField("friend_type", hasFriendType, friendType_, writer);
      PrintField("db_idx", hasDbIdx, dbIdx_, writer);
      PrintField("user_idx_arr", userIdxArr_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom runs a fresh Builder over the input and finishes with BuildParsed.
    /// BuildParsed applies the IsInitialized check and reports a failure as a parse error.
    /// </summary>
    public static Request ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Request ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Byte-array overload: the whole array is read as one message.
    /// </summary>
    public static Request ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Request ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream to its end as a single message.
    /// </summary>
    public static Request ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Request ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited form: reads a varint length first, then exactly that many bytes as one message.
    /// This lets several messages share one stream.
    /// </summary>
    public static Request ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Request ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Request ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Request ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the five repeated lists so that later attempts to change them fail. Scalar fields
    /// need nothing here, since only builders write them. Called on DefaultInstance at type
    /// initialization and by BuildPartial when it returns a builder's result.
    /// </summary>
    private Request MakeReadOnly() {
      items_.MakeReadOnly();
      selectedHeroes_.MakeReadOnly();
      selectedBuffs_.MakeReadOnly();
      heroState_.MakeReadOnly();
      userIdxArr_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A fresh builder that borrows DefaultInstance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// A builder that borrows this message. If it is not changed, it builds back to this same
    /// instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Request prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Reads the Web descriptor and discards the result. The access makes that class's static
    /// initialization run before Request is first used.
    /// </summary>
    static Request() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
  }
  
  #endregion
  
}
