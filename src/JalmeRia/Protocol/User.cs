#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  #region Messages
  /// <summary>
  /// The player's currencies and box counters. crystal is required, so Response.IsInitialized
  /// (which checks user) has a field to check.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class User : pb::GeneratedMessageLite<User, User.Builder> {
    private static readonly User defaultInstance = new User().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sort order because the parser finds them with Array.BinarySearch.
    /// An entry out of order would be missed and parsed as unknown.
    /// </summary>
    private static readonly string[] _userFieldNames = new string[] { "action_point", "crystal", "gold", "normal_box_open_count", "normal_box_open_tick", "pvp_coin", "rare_box_open_count", "tower_coin" };
    /// <summary>
    /// Tags follow the order of the sorted names, not field-number order. Each tag is the field
    /// number shifted left three bits with wire type 0 (varint). Crystal is field 1, so 1 &lt;&lt;
    /// 3 | 0 = 8. normal_box_open_tick is field 7, giving 56.
    /// </summary>
    private static readonly uint[] _userFieldTags = new uint[] { 24, 8, 16, 48, 56, 32, 64, 40 };

    #region Constructors
    private User() { }
    #endregion

    static User() {
      // Touching Web.Descriptor runs Web's static initializer before any User is used. The result
      // of the comparison is discarded.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static User DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override User DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override User ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<User, Builder> {
      private bool resultIsReadOnly;
      private User result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(User cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy on write. While result is the default instance or a message already built, the first
      /// change swaps in a new User and copies the set fields into it.
      /// </summary>
      private User PrepareBuilder() {
        if (resultIsReadOnly) {
          User original = result;
          result = new User();
          resultIsReadOnly = false;
          // The flag is cleared before the merge back, because MergeFrom calls PrepareBuilder and
          // would otherwise keep copying.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override User MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A mutable one is copied so two builders
      /// never write into the same User.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override User DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.User.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking result read-only makes a later change on this builder copy it instead of altering
      /// the User just returned.
      /// </summary>
      public override User BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is User) {
          return MergeFrom((User) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(User other) {
        // The default instance has no fields set, so the merge is skipped and result stays shared.
        if (other == global::JalmeRia.Protocol.User.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, each overwriting this builder's value. Fields unset
        // in other keep what this builder already holds.
        if (other.HasCrystal) {
          Crystal = other.Crystal;
        }
        if (other.HasGold) {
          Gold = other.Gold;
        }
        if (other.HasActionPoint) {
          ActionPoint = other.ActionPoint;
        }
        if (other.HasPvpCoin) {
          PvpCoin = other.PvpCoin;
        }
        if (other.HasTowerCoin) {
          TowerCoin = other.TowerCoin;
        }
        if (other.HasNormalBoxOpenCount) {
          NormalBoxOpenCount = other.NormalBoxOpenCount;
        }
        if (other.HasNormalBoxOpenTick) {
          NormalBoxOpenTick = other.NormalBoxOpenTick;
        }
        if (other.HasRareBoxOpenCount) {
          RareBoxOpenCount = other.RareBoxOpenCount;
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
          // A field sent by name carries tag 0. The name is replaced by its tag, and names not in
          // the table are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_userFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _userFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot match any field, so parsing fails here.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a nested group. Parsing
              // returns and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field and its return value becomes the has-flag. A repeated
              // tag overwrites the field, so the last value wins.
              result.hasCrystal = input.ReadInt32(ref result.crystal_);
              break;
            }
            case 16: {
              result.hasGold = input.ReadInt32(ref result.gold_);
              break;
            }
            case 24: {
              result.hasActionPoint = input.ReadInt32(ref result.actionPoint_);
              break;
            }
            case 32: {
              result.hasPvpCoin = input.ReadInt32(ref result.pvpCoin_);
              break;
            }
            case 40: {
              result.hasTowerCoin = input.ReadInt32(ref result.towerCoin_);
              break;
            }
            case 48: {
              result.hasNormalBoxOpenCount = input.ReadInt32(ref result.normalBoxOpenCount_);
              break;
            }
            case 56: {
              // normal_box_open_tick is the only 64-bit field and is read and written as int64.
              result.hasNormalBoxOpenTick = input.ReadInt64(ref result.normalBoxOpenTick_);
              break;
            }
            case 64: {
              result.hasRareBoxOpenCount = input.ReadInt32(ref result.rareBoxOpenCount_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasCrystal {
        get { return result.hasCrystal; }
      }
      /// <summary>
      /// Reading does not call PrepareBuilder, so getters never detach a shared result.
      /// </summary>
      public int Crystal {
        get { return result.Crystal; }
        set { SetCrystal(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the default instance or an already built User is never
      /// changed in place.
      /// </summary>
      public Builder SetCrystal(int value) {
        PrepareBuilder();
        result.hasCrystal = true;
        result.crystal_ = value;
        return this;
      }
      /// <summary>
      /// The value is reset to 0 as well, so the getter returns what it would for a field never
      /// set.
      /// </summary>
      public Builder ClearCrystal() {
        PrepareBuilder();
        result.hasCrystal = false;
        result.crystal_ = 0;
        return this;
      }
      
      public bool HasGold {
        get { return result.hasGold; }
      }
      public int Gold {
        get { return result.Gold; }
        set { SetGold(value); }
      }
      public Builder SetGold(int value) {
        PrepareBuilder();
        result.hasGold = true;
        result.gold_ = value;
        return this;
      }
      public Builder ClearGold() {
        PrepareBuilder();
        result.hasGold = false;
        result.gold_ = 0;
        return this;
      }
      
      public bool HasActionPoint {
        get { return result.hasActionPoint; }
      }
      public int ActionPoint {
        get { return result.ActionPoint; }
        set { SetActionPoint(value); }
      }
      public Builder SetActionPoint(int value) {
        PrepareBuilder();
        result.hasActionPoint = true;
        result.actionPoint_ = value;
        return this;
      }
      public Builder ClearActionPoint() {
        PrepareBuilder();
        result.hasActionPoint = false;
        result.actionPoint_ = 0;
        return this;
      }
      
      public bool HasPvpCoin {
        get { return result.hasPvpCoin; }
      }
      public int PvpCoin {
        get { return result.PvpCoin; }
        set { SetPvpCoin(value); }
      }
      public Builder SetPvpCoin(int value) {
        PrepareBuilder();
        result.hasPvpCoin = true;
        result.pvpCoin_ = value;
        return this;
      }
      public Builder ClearPvpCoin() {
        PrepareBuilder();
        result.hasPvpCoin = false;
        result.pvpCoin_ = 0;
        return this;
      }
      
      public bool HasTowerCoin {
        get { return result.hasTowerCoin; }
      }
      public int TowerCoin {
        get { return result.TowerCoin; }
        set { SetTowerCoin(value); }
      }
      public Builder SetTowerCoin(int value) {
        PrepareBuilder();
        result.hasTowerCoin = true;
        result.towerCoin_ = value;
        return this;
      }
      public Builder ClearTowerCoin() {
        PrepareBuilder();
        result.hasTowerCoin = false;
        result.towerCoin_ = 0;
        return this;
      }
      
      public bool HasNormalBoxOpenCount {
        get { return result.hasNormalBoxOpenCount; }
      }
      public int NormalBoxOpenCount {
        get { return result.NormalBoxOpenCount; }
        set { SetNormalBoxOpenCount(value); }
      }
      public Builder SetNormalBoxOpenCount(int value) {
        PrepareBuilder();
        result.hasNormalBoxOpenCount = true;
        result.normalBoxOpenCount_ = value;
        return this;
      }
      public Builder ClearNormalBoxOpenCount() {
        PrepareBuilder();
        result.hasNormalBoxOpenCount = false;
        result.normalBoxOpenCount_ = 0;
        return this;
      }
      
      public bool HasNormalBoxOpenTick {
        get { return result.hasNormalBoxOpenTick; }
      }
      public long NormalBoxOpenTick {
        get { return result.NormalBoxOpenTick; }
        set { SetNormalBoxOpenTick(value); }
      }
      public Builder SetNormalBoxOpenTick(long value) {
        PrepareBuilder();
        result.hasNormalBoxOpenTick = true;
        result.normalBoxOpenTick_ = value;
        return this;
      }
      public Builder ClearNormalBoxOpenTick() {
        PrepareBuilder();
        result.hasNormalBoxOpenTick = false;
        result.normalBoxOpenTick_ = 0L;
        return this;
      }
      
      public bool HasRareBoxOpenCount {
        get { return result.hasRareBoxOpenCount; }
      }
      public int RareBoxOpenCount {
        get { return result.RareBoxOpenCount; }
        set { SetRareBoxOpenCount(value); }
      }
      public Builder SetRareBoxOpenCount(int value) {
        PrepareBuilder();
        result.hasRareBoxOpenCount = true;
        result.rareBoxOpenCount_ = value;
        return this;
      }
      public Builder ClearRareBoxOpenCount() {
        PrepareBuilder();
        result.hasRareBoxOpenCount = false;
        result.rareBoxOpenCount_ = 0;
        return this;
      }
    }
    #endregion

    public const int CrystalFieldNumber = 1;
    private bool hasCrystal;
    private int crystal_;
   
    public const int GoldFieldNumber = 2;
    private bool hasGold;
    private int gold_;
   
    public const int ActionPointFieldNumber = 3;
    private bool hasActionPoint;
    private int actionPoint_;
   
    public const int PvpCoinFieldNumber = 4;
    private bool hasPvpCoin;
    private int pvpCoin_;
   
    public const int TowerCoinFieldNumber = 5;
    private bool hasTowerCoin;
    private int towerCoin_;
   
    public const int NormalBoxOpenCountFieldNumber = 6;
    private bool hasNormalBoxOpenCount;
    private int normalBoxOpenCount_;
   
    public const int NormalBoxOpenTickFieldNumber = 7;
    private bool hasNormalBoxOpenTick;
    private long normalBoxOpenTick_;
   
    public const int RareBoxOpenCountFieldNumber = 8;
    private bool hasRareBoxOpenCount;
    private int rareBoxOpenCount_;
   
    public bool HasCrystal {
      get { return hasCrystal; }
    }
    /// <summary>
    /// Returns 0 when unset. HasCrystal tells an unset field from a real 0.
    /// </summary>
    public int Crystal {
      get { return crystal_; }
    }
    
    public bool HasGold {
      get { return hasGold; }
    }
    public int Gold {
      get { return gold_; }
    }
    
    public bool HasActionPoint {
      get { return hasActionPoint; }
    }
    public int ActionPoint {
      get { return actionPoint_; }
    }
    
    public bool HasPvpCoin {
      get { return hasPvpCoin; }
    }
    public int PvpCoin {
      get { return pvpCoin_; }
    }
    
    public bool HasTowerCoin {
      get { return hasTowerCoin; }
    }
    public int TowerCoin {
      get { return towerCoin_; }
    }
    
    public bool HasNormalBoxOpenCount {
      get { return hasNormalBoxOpenCount; }
    }
    public int NormalBoxOpenCount {
      get { return normalBoxOpenCount_; }
    }
    
    public bool HasNormalBoxOpenTick {
      get { return hasNormalBoxOpenTick; }
    }
    public long NormalBoxOpenTick {
      get { return normalBoxOpenTick_; }
    }
    
    public bool HasRareBoxOpenCount {
      get { return hasRareBoxOpenCount; }
    }
    public int RareBoxOpenCount {
      get { return rareBoxOpenCount_; }
    }
    
    /// <summary>
    /// crystal is the only required field. A User without it fails this check even if every other
    /// field is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasCrystal) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 to 8, and only those whose has-flag is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _userFieldNames;
      // The field_names indexes follow the sorted name array, not the field number: index 1 is
      // "crystal" and index 0 is "action_point". Adding a name shifts these indexes.
      if (hasCrystal) {
        output.WriteInt32(1, field_names[1], Crystal);
      }
      if (hasGold) {
        output.WriteInt32(2, field_names[2], Gold);
      }
      if (hasActionPoint) {
        output.WriteInt32(3, field_names[0], ActionPoint);
      }
      if (hasPvpCoin) {
        output.WriteInt32(4, field_names[5], PvpCoin);
      }
      if (hasTowerCoin) {
        output.WriteInt32(5, field_names[7], TowerCoin);
      }
      if (hasNormalBoxOpenCount) {
        output.WriteInt32(6, field_names[3], NormalBoxOpenCount);
      }
      if (hasNormalBoxOpenTick) {
        output.WriteInt64(7, field_names[4], NormalBoxOpenTick);
      }
      if (hasRareBoxOpenCount) {
        output.WriteInt32(8, field_names[6], RareBoxOpenCount);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The size is cached on first use and never reset, which holds
    /// because builders copy a built User before writing.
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
      if (hasCrystal) {
        // Example: Crystal = 300 takes 1 tag byte plus 2 varint bytes, 3 in all. A negative int32
        // is sign-extended and takes 10 value bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Crystal);
      }
      if (hasGold) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Gold);
      }
      if (hasActionPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ActionPoint);
      }
      if (hasPvpCoin) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PvpCoin);
      }
      if (hasTowerCoin) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, TowerCoin);
      }
      if (hasNormalBoxOpenCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, NormalBoxOpenCount);
      }
      if (hasNormalBoxOpenTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, NormalBoxOpenTick);
      }
      if (hasRareBoxOpenCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, RareBoxOpenCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only set fields feed the hash, matching Equals, which ignores the values of unset fields.
      if (hasCrystal) hash ^= crystal_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasActionPoint) hash ^= actionPoint_.GetHashCode();
      if (hasPvpCoin) hash ^= pvpCoin_.GetHashCode();
      if (hasTowerCoin) hash ^= towerCoin_.GetHashCode();
      if (hasNormalBoxOpenCount) hash ^= normalBoxOpenCount_.GetHashCode();
      if (hasNormalBoxOpenTick) hash ^= normalBoxOpenTick_.GetHashCode();
      if (hasRareBoxOpenCount) hash ^= rareBoxOpenCount_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      User other = obj as User;
      if (other == null) return false;
      // A field set on one side only makes the two unequal, even when the set value is 0.
      if (hasCrystal != other.hasCrystal || (hasCrystal && !crystal_.Equals(other.crystal_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasActionPoint != other.hasActionPoint || (hasActionPoint && !actionPoint_.Equals(other.actionPoint_))) return false;
      if (hasPvpCoin != other.hasPvpCoin || (hasPvpCoin && !pvpCoin_.Equals(other.pvpCoin_))) return false;
      if (hasTowerCoin != other.hasTowerCoin || (hasTowerCoin && !towerCoin_.Equals(other.towerCoin_))) return false;
      if (hasNormalBoxOpenCount != other.hasNormalBoxOpenCount || (hasNormalBoxOpenCount && !normalBoxOpenCount_.Equals(other.normalBoxOpenCount_))) return false;
      if (hasNormalBoxOpenTick != other.hasNormalBoxOpenTick || (hasNormalBoxOpenTick && !normalBoxOpenTick_.Equals(other.normalBoxOpenTick_))) return false;
      if (hasRareBoxOpenCount != other.hasRareBoxOpenCount || (hasRareBoxOpenCount && !rareBoxOpenCount_.Equals(other.rareBoxOpenCount_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("crystal", hasCrystal, crystal_, writer);
      PrintField("gold", hasGold, gold_, writer);
      PrintField("action_point", hasActionPoint, actionPoint_, writer);
      PrintField("pvp_coin", hasPvpCoin, pvpCoin_, writer);
      PrintField("tower_coin", hasTowerCoin, towerCoin_, writer);
      PrintField("normal_box_open_count", hasNormalBoxOpenCount, normalBoxOpenCount_, writer);
      PrintField("normal_box_open_tick", hasNormalBoxOpenTick, normalBoxOpenTick_, writer);
      PrintField("rare_box_open_count", hasRareBoxOpenCount, rareBoxOpenCount_, writer);
    }
    #region MergeFrom various stream type variations
    /// <summary>
    /// BuildParsed checks IsInitialized, so input lacking crystal is rejected instead of yielding a
    /// partial User.
    /// </summary>
    public static User ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static User ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static User ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static User ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static User ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static User ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static User ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static User ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static User ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static User ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Nothing to freeze here. Whether a User may still change is tracked by the builder's flag.
    /// </summary>
    private User MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this User and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(User prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
