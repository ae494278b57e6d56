/*
 * Defines Crafting, a read-only protocol buffers message, and its Builder. The message holds a
 * user index, a craft type, a craft time, an end tick and a repeated list of hero integers.
 * Messages come from ParseFrom, which fills a fresh Builder from the input and builds it, or from
 * setting fields on a Builder. A Builder shares a read-only instance until its first change, and
 * then copies it. Each scalar field has a has-flag, so unset fields are skipped in writing,
 * sizing, hashing, comparing and merging, and the serialized size is cached after it is first
 * computed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Crafting : pb::GeneratedMessageLite<Crafting, Crafting.Builder> {
    private Crafting() { }

    /// <summary>
    /// The shared empty instance, with every flag unset and a frozen heroes list. A new Builder
    /// starts from it, and Builder.MergeFrom skips it by reference.
    /// </summary>
    private static readonly Crafting defaultInstance = new Crafting().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the stream MergeFrom looks names up with
    /// Array.BinarySearch. Each position pairs with the same position in _craftingFieldTags.
    /// </summary>
    private static readonly string[] _craftingFieldNames = new string[] { "craft_time", "craft_type", "end_tick", "heroes", "user_idx" };
    /// <summary>
    /// Each tag is the field number times eight plus wire type 0 (varint): user_idx is field 1,
    /// giving 8, and heroes is field 5, giving 40. Reordering one array without the other maps
    /// names to the wrong fields.
    /// </summary>
    private static readonly uint[] _craftingFieldTags = new uint[] { 24, 16, 32, 40, 8 };
    
    public static Crafting DefaultInstance {
      get { return defaultInstance; }
    }

    public override Crafting DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Crafting ThisMessage {
      get { return this; }
    }

    public const int UserIdxFieldNumber = 1;
    /// <summary>
    /// Tells an unset field apart from one set to zero, since UserIdx returns 0 in both cases; the
    /// other scalar fields follow the same pattern.
    /// </summary>
    private bool hasUserIdx;
    private long userIdx_;
    public bool HasUserIdx {
      get { return hasUserIdx; }
    }
    public long UserIdx {
      get { return userIdx_; }
    }

    public const int CraftTypeFieldNumber = 2;
    private bool hasCraftType;
    private int craftType_;
    public bool HasCraftType {
      get { return hasCraftType; }
    }
    public int CraftType {
      get { return craftType_; }
    }

    public const int CraftTimeFieldNumber = 3;
    private bool hasCraftTime;
    private int craftTime_;
    public bool HasCraftTime {
      get { return hasCraftTime; }
    }
    public int CraftTime {
      get { return craftTime_; }
    }

    public const int EndTickFieldNumber = 4;
    private bool hasEndTick;
    private long endTick_;
    public bool HasEndTick {
      get { return hasEndTick; }
    }
    public long EndTick {
      get { return endTick_; }
    }

    public const int HeroesFieldNumber = 5;
    /// <summary>
    /// Empty when no heroes are present. MakeReadOnly freezes it once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> heroes_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Returns a read-only view, so a built message cannot be changed through this list.
    /// </summary>
    public scg::IList<int> HeroesList {
      get { return pbc::Lists.AsReadOnly(heroes_); }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reviewed.")]
    public int HeroesCount {
      get { return heroes_.Count; }
    }
    public int GetHeroes(int index) {
      return heroes_[index];
    }
    
    public override bool IsInitialized {
      get {
        // The message has no required fields, so it always counts as initialized.
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips unset scalars and an empty heroes list. The
    /// name indices point into the sorted name array, where index 4 is user_idx.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _craftingFieldNames;
      if (hasUserIdx) {
        output.WriteInt64(1, field_names[4], UserIdx);
      }
      if (hasCraftType) {
        output.WriteInt32(2, field_names[1], CraftType);
      }
      if (hasCraftTime) {
        output.WriteInt32(3, field_names[0], CraftTime);
      }
      if (hasEndTick) {
        output.WriteInt64(4, field_names[2], EndTick);
      }
      if (heroes_.Count > 0) {
        // CalcSerializedSize counts this list as one tag byte plus one varint per element, with no
        // length prefix.
        output.WriteInt32Array(5, field_names[3], heroes_);
      }
    }
    
    public override int SerializedSize {
      get {
        // -1 means the size has not been computed yet.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag and varint size of each set scalar, then the size of the heroes list, and
    /// caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasUserIdx) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, UserIdx);
      }
      if (hasCraftType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, CraftType);
      }
      if (hasCraftTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CraftTime);
      }
      if (hasEndTick) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, EndTick);
      }
      {
        // For heroes [3, 300]: 3 takes one varint byte and 300 takes two, giving a dataSize of 3;
        // adding one tag byte per element gives 5.
        int dataSize = 0;
        foreach (int element in HeroesList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heroes_.Count;
      }
      // Later calls to SerializedSize return this cached value without walking the fields again.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Combines fields with XOR, so the order of heroes does not change the hash and equal pairs
      // cancel out: [7, 7] hashes the same as an empty list. Equals still tells these apart.
      int hash = GetType().GetHashCode();
      if (hasUserIdx) hash ^= userIdx_.GetHashCode();
      if (hasCraftType) hash ^= craftType_.GetHashCode();
      if (hasCraftTime) hash ^= craftTime_.GetHashCode();
      if (hasEndTick) hash ^= endTick_.GetHashCode();
      foreach(int i in heroes_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if they have the same flags set, the same values in the set
    /// fields and the same heroes in the same order. Values behind unset flags are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      Crafting other = obj as Crafting;
      if (other == null) return false;
      if (hasUserIdx != other.hasUserIdx || (hasUserIdx && !userIdx_.Equals(other.userIdx_))) return false;
      if (hasCraftType != other.hasCraftType || (hasCraftType && !craftType_.Equals(other.craftType_))) return false;
      if (hasCraftTime != other.hasCraftTime || (hasCraftTime && !craftTime_.Equals(other.craftTime_))) return false;
      if (hasEndTick != other.hasEndTick || (hasEndTick && !endTick_.Equals(other.endTick_))) return false;
      if(heroes_.Count != other.heroes_.Count) return false;
      for(int ix=0; ix < heroes_.Count; ix++) {
        if(!heroes_[ix].Equals(other.heroes_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints the fields under their protocol names, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("user_idx", hasUserIdx, userIdx_, writer);
      PrintField("craft_type", hasCraftType, craftType_, writer);
      PrintField("craft_time", hasCraftTime, craftTime_, writer);
      PrintField("end_tick", hasEndTick, endTick_, writer);
      PrintField("heroes", heroes_, writer);
    }
    #region MessageLite methods

    /// <summary>
    /// Every ParseFrom overload takes the same path: it creates a new Builder, merges the input
    /// into it and calls BuildParsed.
    /// </summary>
    public static Crafting ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Crafting ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Crafting ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Crafting ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Crafting ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Crafting ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then parses only that many bytes as one message, so several
    /// messages can be read in turn from one stream.
    /// </summary>
    public static Crafting ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Crafting ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Crafting ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Crafting ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the heroes list so a built message cannot change. It returns this so it can be
    /// chained in the static field initializer and in BuildPartial.
    /// </summary>
    private Crafting MakeReadOnly() {
      heroes_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message read-only; the copy is only made on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(Crafting prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Crafting, Builder> {
      /// <summary>
      /// True while result may be shared, as with the default instance, a prototype or an already
      /// built message. Every mutation must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private Crafting result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(Crafting cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: if result is shared, it is replaced with a new empty Crafting and the old
      /// values are merged in, so the shared original is never changed. For example, a builder made
      /// from a prototype with heroes [1] that then calls AddHeroes(2) holds [1, 2], while the
      /// prototype still holds [1].
      /// </summary>
      private Crafting PrepareBuilder() {
        if (resultIsReadOnly) {
          Crafting original = result;
          result = new Crafting();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Crafting MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default instance without allocating a new one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied through MergeFrom, so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override Crafting DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Crafting.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it read-only, so the next change on this builder copies it and
      /// the returned message stays fixed. Calling it again without changes returns the same
      /// instance.
      /// </summary>
      public override Crafting BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Crafting) {
          return MergeFrom((Crafting) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Crafting other) {
        // Merging the empty default instance changes nothing, so no copy is made.
        if (other == global::JalmeRia.Protocol.Crafting.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUserIdx) {
          UserIdx = other.UserIdx;
        }
        if (other.HasCraftType) {
          CraftType = other.CraftType;
        }
        if (other.HasCraftTime) {
          CraftTime = other.CraftTime;
        }
        if (other.HasEndTick) {
          EndTick = other.EndTick;
        }
        // Set scalars in other overwrite this builder's values, but heroes are appended: [1, 2]
        // merged with [3] gives [1, 2, 3].
        if (other.heroes_.Count != 0) {
          result.heroes_.Add(other.heroes_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of the input, filling result directly.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name with tag 0 in place of a numeric tag. The name is mapped
          // to its tag through the sorted name array, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_craftingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _craftingFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, for when it is read as a group inside
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags go to ParseUnknownField to be consumed.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The flag takes the result of the read, so it is only set when a value was actually
              // read.
              result.hasUserIdx = input.ReadInt64(ref result.userIdx_);
              break;
            }
            case 16: {
              result.hasCraftType = input.ReadInt32(ref result.craftType_);
              break;
            }
            case 24: {
              result.hasCraftTime = input.ReadInt32(ref result.craftTime_);
              break;
            }
            case 32: {
              result.hasEndTick = input.ReadInt64(ref result.endTick_);
              break;
            }
            // Tag 42 is field 5 in length-delimited (packed) form and 40 is a single varint. Both
            // forms are appended to heroes_.
            case 42:
            case 40: {
              input.ReadInt32Array(tag, field_name, result.heroes_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasUserIdx {
        get { return result.hasUserIdx; }
      }
      public long UserIdx {
        get { return result.UserIdx; }
        set { SetUserIdx(value); }
      }
      /// <summary>
      /// Every setter and clearer calls PrepareBuilder first, so a shared instance is never written
      /// to.
      /// </summary>
      public Builder SetUserIdx(long value) {
        PrepareBuilder();
        result.hasUserIdx = true;
        result.userIdx_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so the field is left out of writing, equality and
      /// merges.
      /// </summary>
      public Builder ClearUserIdx() {
        PrepareBuilder();
        result.hasUserIdx = false;
        result.userIdx_ = 0L;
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
      
      public bool HasEndTick {
        get { return result.hasEndTick; }
      }
      public long EndTick {
        get { return result.EndTick; }
        set { SetEndTick(value); }
      }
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
      
      #region heroes_
      /// <summary>
      /// Returns the live list of the message being built, not a view. It forces the copy first, so
      /// edits made through it reach only this builder.
      /// </summary>
      public pbc::IPopsicleList<int> HeroesList {
        get { return PrepareBuilder().heroes_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reviewed.")]
      public int HeroesCount {
        // Reads from result without forcing a copy.
        get { return result.HeroesCount; }
      }
      public int GetHeroes(int index) {
        return result.GetHeroes(index);
      }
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
      public Builder AddRangeHeroes(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heroes_.Add(values);
        return this;
      }
      public Builder ClearHeroes() {
        PrepareBuilder();
        result.heroes_.Clear();
        return this;
      }
      #endregion
      
    }
    /// <summary>
    /// Starts at -1, meaning the size has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reading Web.Descriptor makes that type's static initialization run before Crafting is first
    /// used. The comparison result is discarded.
    /// </summary>
    static Crafting() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    #endregion
  }
  
  #endregion
  
}

#endregion Designer generated code
