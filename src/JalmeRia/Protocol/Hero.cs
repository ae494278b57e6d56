/*
 * Defines Hero, an immutable protocol-buffer message carrying a hero's id, star, level,
 * experience, skills, equipped item indexes, equipped items and a creation tick. A Hero is only
 * changed through its nested Builder, which copies a shared message on first write and freezes its
 * result when built. Every ParseFrom overload makes a builder, merges the input into it and
 * finishes with BuildParsed. WriteTo and CalcSerializedSize both walk the fields in field-number
 * order, and the computed size is cached on the assumption that a built message never changes
 * afterwards.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Hero : pb::GeneratedMessageLite<Hero, Hero.Builder> {
    /// <summary>
    /// Shared empty message with every has-flag false and its lists frozen; Builder.MergeFrom
    /// compares against it by reference to skip a merge that would add nothing.
    /// </summary>
    private static readonly Hero defaultInstance = new Hero().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order because MergeFrom binary-searches them, and _heroFieldTags is
    /// parallel to this array. Each tag is the field number shifted left by three ORed with the
    /// wire type, so "hero_id" at index 4 maps to 8 (1&lt;&lt;3|0), and "equipped_items" at index 2
    /// maps to 58 (7&lt;&lt;3|2, length-delimited).
    /// </summary>
    private static readonly string[] _heroFieldNames = new string[] { "created_tick", "equipped_item_idx", "equipped_items", "exp", "hero_id", "level", "skills", "star" };
    private static readonly uint[] _heroFieldTags = new uint[] { 64, 48, 58, 32, 8, 24, 42, 16 };
    
    #region Constructors
    private Hero() { }
    #endregion
    
    /// <summary>
    /// Reading Web.Descriptor forces the Web class's static initialisation before Hero is first
    /// used; the comparison result itself is discarded.
    /// </summary>
    static Hero() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static Hero DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Hero DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Hero ThisMessage {
      get { return this; }
    }
    
    public const int HeroIdFieldNumber = 1;
    /// <summary>
    /// Each scalar has a has-flag next to its value so a field explicitly set to 0 can be told
    /// apart from one never set, both on the wire and in Equals.
    /// </summary>
    private bool hasHeroId;
    private int heroId_;
    
    public const int StarFieldNumber = 2;
    private bool hasStar;
    private int star_;
    
    public const int LevelFieldNumber = 3;
    private bool hasLevel;
    private int level_;
    
    public const int ExpFieldNumber = 4;
    private bool hasExp;
    private long exp_;
    
    public const int SkillsFieldNumber = 5;
    /// <summary>
    /// Repeated fields use PopsicleList, which stays writable inside a builder until MakeReadOnly
    /// freezes it at build time.
    /// </summary>
    private pbc::PopsicleList<global::JalmeRia.Protocol.Skill> skills_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Skill>();
    
    public const int EquippedItemIdxFieldNumber = 6;
    private pbc::PopsicleList<int> equippedItemIdx_ = new pbc::PopsicleList<int>();
    
    public const int EquippedItemsFieldNumber = 7;
    private pbc::PopsicleList<global::JalmeRia.Protocol.Item> equippedItems_ = new pbc::PopsicleList<global::JalmeRia.Protocol.Item>();
    
    public const int CreatedTickFieldNumber = 8;
    private bool hasCreatedTick;
    private long createdTick_;

    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasHeroId {
      get { return hasHeroId; }
    }
    public int HeroId {
      get { return heroId_; }
    }

    public bool HasStar {
      get { return hasStar; }
    }
    public int Star {
      get { return star_; }
    }

    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
    }

    public bool HasExp {
      get { return hasExp; }
    }
    public long Exp {
      get { return exp_; }
    }

    /// <summary>
    /// Hands out the backing list itself rather than a wrapper, relying on MakeReadOnly having
    /// frozen it once the message was built.
    /// </summary>
    public scg::IList<global::JalmeRia.Protocol.Skill> SkillsList {
      get { return skills_; }
    }
    public int SkillsCount {
      get { return skills_.Count; }
    }
    public global::JalmeRia.Protocol.Skill GetSkills(int index) {
      return skills_[index];
    }
    
    /// <summary>
    /// Unlike the message lists, the index list is wrapped in a read-only view before being
    /// returned.
    /// </summary>
    public scg::IList<int> EquippedItemIdxList {
      get { return pbc::Lists.AsReadOnly(equippedItemIdx_); }
    }
    public int EquippedItemIdxCount {
      get { return equippedItemIdx_.Count; }
    }
    public int GetEquippedItemIdx(int index) {
      return equippedItemIdx_[index];
    }
    
    public scg::IList<global::JalmeRia.Protocol.Item> EquippedItemsList {
      get { return equippedItems_; }
    }
    public int EquippedItemsCount {
      get { return equippedItems_.Count; }
    }
    public global::JalmeRia.Protocol.Item GetEquippedItems(int index) {
      return equippedItems_[index];
    }

    public bool HasCreatedTick {
      get { return hasCreatedTick; }
    }
    public long CreatedTick {
      get { return createdTick_; }
    }
    
    /// <summary>
    /// Hero has no required fields, so no field is checked and a message is always reported as
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, and each looks up its name in the sorted name array, so
    /// field 1 takes field_names[4], "hero_id".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _heroFieldNames;
      if (hasHeroId) {
        output.WriteInt32(1, field_names[4], HeroId);
      }
      if (hasStar) {
        output.WriteInt32(2, field_names[7], Star);
      }
      if (hasLevel) {
        output.WriteInt32(3, field_names[5], Level);
      }
      if (hasExp) {
        output.WriteInt64(4, field_names[3], Exp);
      }
      // Repeated fields with no elements write nothing at all, matching the size calculation,
      // which adds nothing for an empty list.
      if (skills_.Count > 0) {
        output.WriteMessageArray(5, field_names[6], skills_);
      }
      if (equippedItemIdx_.Count > 0) {
        // Written unpacked, each element with its own tag 48; this is why the size calculation
        // adds one tag byte per element.
        output.WriteInt32Array(6, field_names[1], equippedItemIdx_);
      }
      if (equippedItems_.Count > 0) {
        output.WriteMessageArray(7, field_names[2], equippedItems_);
      }
      if (hasCreatedTick) {
        output.WriteInt64(8, field_names[0], CreatedTick);
      }
    }
    
    /// <summary>
    /// Returns the cached size when present; otherwise CalcSerializedSize computes and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds tag plus value length for each present scalar and for every list element, mirroring
    /// exactly what WriteTo emits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasHeroId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, HeroId);
      }
      if (hasStar) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Star);
      }
      if (hasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Exp);
      }
      foreach (global::JalmeRia.Protocol.Skill element in SkillsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      {
        // Varint lengths of the raw values plus one tag byte each: indexes 1, 200 and 5 take 1, 2
        // and 1 bytes, so 4 + 3 = 7. A negative int32 is encoded as a 10-byte varint.
        int dataSize = 0;
        foreach (int element in EquippedItemIdxList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * equippedItemIdx_.Count;
      }
      foreach (global::JalmeRia.Protocol.Item element in EquippedItemsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      if (hasCreatedTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, CreatedTick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present scalar and every list element. Lists
    /// holding the same elements in another order hash alike, which is harmless because Equals
    /// compares position by position.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasHeroId) hash ^= heroId_.GetHashCode();
      if (hasStar) hash ^= star_.GetHashCode();
      if (hasLevel) hash ^= level_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      foreach (global::JalmeRia.Protocol.Skill i in skills_)
        hash ^= i.GetHashCode();
      foreach (int i in equippedItemIdx_)
        hash ^= i.GetHashCode();
      foreach (global::JalmeRia.Protocol.Item i in equippedItems_)
        hash ^= i.GetHashCode();
      if (hasCreatedTick) hash ^= createdTick_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if the same fields are set with equal values and every list matches
    /// element by element in order, so a field set to 0 does not equal an unset one.
    /// </summary>
    public override bool Equals(object obj) {
      Hero other = obj as Hero;
      if (other == null) return false;
      if (hasHeroId != other.hasHeroId || (hasHeroId && !heroId_.Equals(other.heroId_))) return false;
      if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
      if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if(skills_.Count != other.skills_.Count) return false;
      for(int ix=0; ix < skills_.Count; ix++)
        if(!skills_[ix].Equals(other.skills_[ix])) return false;
      if(equippedItemIdx_.Count != other.equippedItemIdx_.Count) return false;
      for(int ix=0; ix < equippedItemIdx_.Count; ix++)
        if(!equippedItemIdx_[ix].Equals(other.equippedItemIdx_[ix])) return false;
      if(equippedItems_.Count != other.equippedItems_.Count) return false;
      for(int ix=0; ix < equippedItems_.Count; ix++)
        if(!equippedItems_[ix].Equals(other.equippedItems_[ix])) return false;
      if (hasCreatedTick != other.hasCreatedTick || (hasCreatedTick && !createdTick_.Equals(other.createdTick_))) return false;
      return true;
    }

    /// <summary>
    /// Emits a text form in field-number order; the scalar overloads receive the has-flag so unset
    /// fields can be skipped.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("hero_id", hasHeroId, heroId_, writer);
      PrintField("star", hasStar, star_, writer);
      PrintField("level", hasLevel, level_, writer);
      PrintField("exp", hasExp, exp_, writer);
      PrintField("skills", skills_, writer);
      PrintField("equipped_item_idx", equippedItemIdx_, writer);
      PrintField("equipped_items", equippedItems_, writer);
      PrintField("created_tick", hasCreatedTick, createdTick_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload builds a fresh builder, merges the whole input and freezes the
    /// result; malformed input raises the library's parse exception.
    /// </summary>
    public static Hero ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Hero ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Hero ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Hero ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Hero ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Hero ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// each other on one stream.
    /// </summary>
    public static Hero ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Hero ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Hero ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Hero ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the lists need freezing, since Hero exposes no setters for its scalar fields and those
    /// are written only by its own Builder.
    /// </summary>
    private Hero MakeReadOnly() {
      skills_.MakeReadOnly();
      equippedItemIdx_.MakeReadOnly();
      equippedItems_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, at which point PrepareBuilder
    /// copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Hero prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Hero, Builder> {
      /// <summary>
      /// True while result is a shared message (the default, a prototype or one already built) that
      /// must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private Hero result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Hero cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called before every mutation. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder again and would otherwise
      /// recurse without end; for the default instance the merge returns at once, leaving an empty
      /// new Hero.
      /// </summary>
      private Hero PrepareBuilder() {
        if (resultIsReadOnly) {
          Hero original = result;
          result = new Hero();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Hero MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next write makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can simply be shared; a mutable one is copied into a new builder so the
      /// two builders never share writable lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Hero DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Hero.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists and hands out result itself, so a second call returns the same instance.
      /// Later builder writes see the flag set and copy first, leaving the returned message
      /// untouched.
      /// </summary>
      public override Hero BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Merges typed as Hero use the field-by-field overload below; any other message goes to the
      /// base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Hero) {
          return MergeFrom((Hero) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite ours and repeated fields are appended. With our skills [a]
      /// and level 3 and other's skills [b, c] and level 5, the result has skills [a, b, c] and
      /// level 5, while fields unset in other are kept.
      /// </summary>
      public override Builder MergeFrom(Hero other) {
        if (other == global::JalmeRia.Protocol.Hero.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHeroId) {
          HeroId = other.HeroId;
        }
        if (other.HasStar) {
          Star = other.Star;
        }
        if (other.HasLevel) {
          Level = other.Level;
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.skills_.Count != 0) {
          result.skills_.Add(other.skills_);
        }
        if (other.equippedItemIdx_.Count != 0) {
          result.equippedItemIdx_.Add(other.equippedItemIdx_);
        }
        if (other.equippedItems_.Count != 0) {
          result.equippedItems_.Add(other.equippedItems_);
        }
        if (other.HasCreatedTick) {
          CreatedTick = other.CreatedTick;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A source that supplies field names instead of numbers
      /// reports tag 0 with a name, which the binary search maps back to the numeric tag; a name
      /// not found is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_heroFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _heroFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name cannot be a valid field and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so parsing stops here
              // and returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field through the ref and reports whether a value was read,
              // which becomes the has-flag.
              result.hasHeroId = input.ReadInt32(ref result.heroId_);
              break;
            }
            case 16: {
              result.hasStar = input.ReadInt32(ref result.star_);
              break;
            }
            case 24: {
              result.hasLevel = input.ReadInt32(ref result.level_);
              break;
            }
            case 32: {
              result.hasExp = input.ReadInt64(ref result.exp_);
              break;
            }
            case 42: {
              // Each occurrence of tag 42 appends parsed skills to the list instead of replacing
              // it.
              input.ReadMessageArray(tag, field_name, result.skills_, global::JalmeRia.Protocol.Skill.DefaultInstance, extensionRegistry);
              break;
            }
            // 50 (6<<3|2) is the packed form, a single length-delimited run of varints, while 48
            // is one unpacked value; both are accepted and appended to the same list.
            case 50:
            case 48: {
              input.ReadInt32Array(tag, field_name, result.equippedItemIdx_);
              break;
            }
            case 58: {
              input.ReadMessageArray(tag, field_name, result.equippedItems_, global::JalmeRia.Protocol.Item.DefaultInstance, extensionRegistry);
              break;
            }
            case 64: {
              result.hasCreatedTick = input.ReadInt64(ref result.createdTick_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Generated Message Methods
      public bool HasHeroId {
        get { return result.hasHeroId; }
      }
      public int HeroId {
        get { return result.HeroId; }
        set { SetHeroId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so a shared or already built message is copied rather
      /// than altered.
      /// </summary>
      public Builder SetHeroId(int value) {
        PrepareBuilder();
        result.hasHeroId = true;
        result.heroId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and restores the 0 default, so the field is neither written nor counted in
      /// the size.
      /// </summary>
      public Builder ClearHeroId() {
        PrepareBuilder();
        result.hasHeroId = false;
        result.heroId_ = 0;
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
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      public long Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      public Builder SetExp(long value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's own writable list, and changes made
      /// through it show up in the built message.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Skill> SkillsList {
        get { return PrepareBuilder().skills_; }
      }
      /// <summary>
      /// Count and indexed reads go straight to result without copying, because reading never needs
      /// a private copy.
      /// </summary>
      public int SkillsCount {
        get { return result.SkillsCount; }
      }
      public global::JalmeRia.Protocol.Skill GetSkills(int index) {
        return result.GetSkills(index);
      }
      /// <summary>
      /// Throws on null before copying anything; index must lie within the current list.
      /// </summary>
      public Builder SetSkills(int index, global::JalmeRia.Protocol.Skill value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skills_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built at call time, so later changes to it do not reach this list.
      /// </summary>
      public Builder SetSkills(int index, global::JalmeRia.Protocol.Skill.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.skills_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSkills(global::JalmeRia.Protocol.Skill value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skills_.Add(value);
        return this;
      }
      public Builder AddSkills(global::JalmeRia.Protocol.Skill.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.skills_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSkills(scg::IEnumerable<global::JalmeRia.Protocol.Skill> values) {
        PrepareBuilder();
        result.skills_.Add(values);
        return this;
      }
      public Builder ClearSkills() {
        PrepareBuilder();
        result.skills_.Clear();
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own writable index list; edits through it go into the message being
      /// built.
      /// </summary>
      public pbc::IPopsicleList<int> EquippedItemIdxList {
        get { return PrepareBuilder().equippedItemIdx_; }
      }
      public int EquippedItemIdxCount {
        get { return result.EquippedItemIdxCount; }
      }
      public int GetEquippedItemIdx(int index) {
        return result.GetEquippedItemIdx(index);
      }
      /// <summary>
      /// Replaces the index at an existing position; the position must already exist.
      /// </summary>
      public Builder SetEquippedItemIdx(int index, int value) {
        PrepareBuilder();
        result.equippedItemIdx_[index] = value;
        return this;
      }
      public Builder AddEquippedItemIdx(int value) {
        PrepareBuilder();
        result.equippedItemIdx_.Add(value);
        return this;
      }
      public Builder AddRangeEquippedItemIdx(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.equippedItemIdx_.Add(values);
        return this;
      }
      public Builder ClearEquippedItemIdx() {
        PrepareBuilder();
        result.equippedItemIdx_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-then-expose pattern as SkillsList, for the equipped items.
      /// </summary>
      public pbc::IPopsicleList<global::JalmeRia.Protocol.Item> EquippedItemsList {
        get { return PrepareBuilder().equippedItems_; }
      }
      public int EquippedItemsCount {
        get { return result.EquippedItemsCount; }
      }
      public global::JalmeRia.Protocol.Item GetEquippedItems(int index) {
        return result.GetEquippedItems(index);
      }
      public Builder SetEquippedItems(int index, global::JalmeRia.Protocol.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equippedItems_[index] = value;
        return this;
      }
      public Builder SetEquippedItems(int index, global::JalmeRia.Protocol.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equippedItems_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Rejects null before copying, then appends at the end of the list.
      /// </summary>
      public Builder AddEquippedItems(global::JalmeRia.Protocol.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.equippedItems_.Add(value);
        return this;
      }
      public Builder AddEquippedItems(global::JalmeRia.Protocol.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.equippedItems_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeEquippedItems(scg::IEnumerable<global::JalmeRia.Protocol.Item> values) {
        PrepareBuilder();
        result.equippedItems_.Add(values);
        return this;
      }
      public Builder ClearEquippedItems() {
        PrepareBuilder();
        result.equippedItems_.Clear();
        return this;
      }
      
      public bool HasCreatedTick {
        get { return result.hasCreatedTick; }
      }
      public long CreatedTick {
        get { return result.CreatedTick; }
        set { SetCreatedTick(value); }
      }
      /// <summary>
      /// Sets the flag alongside the value so the tick is written even when it is 0.
      /// </summary>
      public Builder SetCreatedTick(long value) {
        PrepareBuilder();
        result.hasCreatedTick = true;
        result.createdTick_ = value;
        return this;
      }
      public Builder ClearCreatedTick() {
        PrepareBuilder();
        result.hasCreatedTick = false;
        result.createdTick_ = 0L;
        return this;
      }
      #endregion
    }
    #endregion
  }
  
}
