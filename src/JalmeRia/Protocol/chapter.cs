/*
 * Defines a protocol-buffer message that holds an optional integer chapter id and six repeated
 * integer lists, plus a Builder that assembles it. The static ParseFrom methods create a Builder,
 * merge the input into it field by field, then freeze and return the result. WriteTo emits each
 * field using the tag numbers declared below. The Builder shares a frozen message until its first
 * change and then copies it, so a message returned by BuildPartial does not change afterwards.
 * Serialized size is computed once per message and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  /// <summary>
  /// Messages are created only through Builder or parsing, because the constructor is private;
  /// outside code never holds a mutable instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Chapter : pb::GeneratedMessageLite<Chapter, Chapter.Builder> {
    /// <summary>
    /// Shared empty message whose lists are already frozen. New Builders start from it, and
    /// MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly Chapter defaultInstance = new Chapter().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch, so any new name must be inserted in sorted position.
    /// </summary>
    private static readonly string[] _chapterFieldNames = new string[] { "chapter_id", "elite_count", "elite_reset", "elite_reward", "elite_star", "normal_reward", "normal_star" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for the name at the same index, that
    /// is, field number shifted left by three plus wire type 0. For example, elite_count is field
    /// 6, so 6 &lt;&lt; 3 = 48.
    /// </summary>
    private static readonly uint[] _chapterFieldTags = new uint[] { 8, 48, 40, 56, 32, 24, 16 };
    
    public const int ChapterIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately so an explicit id of 0 can be told apart from an unset id.
    /// WriteTo, Equals and GetHashCode only use chapterId_ when this flag is true.
    /// </summary>
    private bool hasChapterId;
    private int chapterId_;
    
    public const int NormalStarFieldNumber = 2;
    /// <summary>
    /// Repeated fields start empty and only the Builder appends to them; MakeReadOnly freezes them
    /// once the message is built.
    /// </summary>
    private pbc::PopsicleList<int> normalStar_ = new pbc::PopsicleList<int>();
    
    public const int NormalRewardFieldNumber = 3;
    private pbc::PopsicleList<int> normalReward_ = new pbc::PopsicleList<int>();
    
    public const int EliteStarFieldNumber = 4;
    private pbc::PopsicleList<int> eliteStar_ = new pbc::PopsicleList<int>();
    
    public const int EliteResetFieldNumber = 5;
    private pbc::PopsicleList<int> eliteReset_ = new pbc::PopsicleList<int>();
    
    public const int EliteCountFieldNumber = 6;
    private pbc::PopsicleList<int> eliteCount_ = new pbc::PopsicleList<int>();
    
    public const int EliteRewardFieldNumber = 7;
    private pbc::PopsicleList<int> eliteReward_ = new pbc::PopsicleList<int>();
    
    private Chapter() { }
    
    static Chapter() {
      // Reading a static member of Web forces that type's static initializer to run before Chapter
      // is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static Chapter DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Chapter DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Chapter ThisMessage {
      get { return this; }
    }
    
    public bool HasChapterId {
      get { return hasChapterId; }
    }
    public int ChapterId {
      get { return chapterId_; }
    }
    
    /// <summary>
    /// Callers get a read-only wrapper, so the built message's list cannot be edited through this
    /// property.
    /// </summary>
    public scg::IList<int> NormalStarList {
      get { return pbc::Lists.AsReadOnly(normalStar_); }
    }
    public int NormalStarCount {
      get { return normalStar_.Count; }
    }
    public int GetNormalStar(int index) {
      return normalStar_[index];
    }
    
    public scg::IList<int> NormalRewardList {
      get { return pbc::Lists.AsReadOnly(normalReward_); }
    }
    public int NormalRewardCount {
      get { return normalReward_.Count; }
    }
    public int GetNormalReward(int index) {
      return normalReward_[index];
    }
    
    public scg::IList<int> EliteStarList {
      get { return pbc::Lists.AsReadOnly(eliteStar_); }
    }
    public int EliteStarCount {
      get { return eliteStar_.Count; }
    }
    public int GetEliteStar(int index) {
      return eliteStar_[index];
    }
    
    public scg::IList<int> EliteResetList {
      get { return pbc::Lists.AsReadOnly(eliteReset_); }
    }
    public int EliteResetCount {
      get { return eliteReset_.Count; }
    }
    public int GetEliteReset(int index) {
      return eliteReset_[index];
    }
    
    public scg::IList<int> EliteCountList {
      get { return pbc::Lists.AsReadOnly(eliteCount_); }
    }
    public int EliteCountCount {
      get { return eliteCount_.Count; }
    }
    public int GetEliteCount(int index) {
      return eliteCount_[index];
    }
    
    public scg::IList<int> EliteRewardList {
      get { return pbc::Lists.AsReadOnly(eliteReward_); }
    }
    public int EliteRewardCount {
      get { return eliteReward_.Count; }
    }
    public int GetEliteReward(int index) {
      return eliteReward_[index];
    }
    /// <summary>
    /// No field is required, so every instance counts as initialized, including the empty default.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // field_names is indexed by sorted position, not by field number: normal_star is field 2 but
      // sits at index 6 of the name array.
      string[] field_names = _chapterFieldNames;
      if (hasChapterId) {
        output.WriteInt32(1, field_names[0], ChapterId);
      }
      // Each repeated element is written with its own tag (unpacked), and an empty list writes
      // nothing at all.
      if (normalStar_.Count > 0) {
        output.WriteInt32Array(2, field_names[6], normalStar_);
      }
      if (normalReward_.Count > 0) {
        output.WriteInt32Array(3, field_names[5], normalReward_);
      }
      if (eliteStar_.Count > 0) {
        output.WriteInt32Array(4, field_names[4], eliteStar_);
      }
      if (eliteReset_.Count > 0) {
        output.WriteInt32Array(5, field_names[2], eliteReset_);
      }
      if (eliteCount_.Count > 0) {
        output.WriteInt32Array(6, field_names[1], eliteCount_);
      }
      if (eliteReward_.Count > 0) {
        output.WriteInt32Array(7, field_names[3], eliteReward_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1)
          return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag bytes plus varint payload for each present field, then stores the total in the
    /// cache so later calls return it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
        return size;
      
      size = 0;
      if (hasChapterId) {
        // Counts the one-byte tag for field 1 plus the varint of the value; under protobuf int32
        // encoding, a negative id takes ten bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChapterId);
      }
      {
        int dataSize = 0;
        foreach (int element in NormalStarList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each unpacked element carries its own tag, and the tags for fields 2 to 7 are all below
        // 128, so each takes one byte. Example: normal_star [1, 300] costs 1 + 2 data bytes plus 2
        // tag bytes, giving 5.
        size += 1 * normalStar_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in NormalRewardList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * normalReward_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EliteStarList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * eliteStar_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EliteResetList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * eliteReset_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EliteCountList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * eliteCount_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in EliteRewardList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * eliteReward_.Count;
      }
      // The cache is never reset, so the message's contents must not change after its size is
      // first read.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value. As a result, element order
      // does not affect the hash, and a value appearing twice cancels out; Equals, which is
      // order-sensitive, remains the deciding check.
      int hash = GetType().GetHashCode();
      if (hasChapterId) hash ^= chapterId_.GetHashCode();
      foreach(int i in normalStar_)
        hash ^= i.GetHashCode();
      foreach(int i in normalReward_)
        hash ^= i.GetHashCode();
      foreach(int i in eliteStar_)
        hash ^= i.GetHashCode();
      foreach(int i in eliteReset_)
        hash ^= i.GetHashCode();
      foreach(int i in eliteCount_)
        hash ^= i.GetHashCode();
      foreach(int i in eliteReward_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      Chapter other = obj as Chapter;
      if (other == null) return false;
      // Ids match only when both are unset, or both are set with the same value.
      if (hasChapterId != other.hasChapterId || (hasChapterId && !chapterId_.Equals(other.chapterId_))) return false;
      // Each list must have the same length and the same values in the same order.
      if(normalStar_.Count != other.normalStar_.Count) return false;
      for (int ix=0; ix < normalStar_.Count; ix++) {
        if(!normalStar_[ix].Equals(other.normalStar_[ix])) return false;
      }
      if(normalReward_.Count != other.normalReward_.Count) return false;
      for (int ix=0; ix < normalReward_.Count; ix++) {
        if(!normalReward_[ix].Equals(other.normalReward_[ix])) return false;
      }
      if(eliteStar_.Count != other.eliteStar_.Count) return false;
      for (int ix=0; ix < eliteStar_.Count; ix++) {
        if(!eliteStar_[ix].Equals(other.eliteStar_[ix])) return false;
      }
      if(eliteReset_.Count != other.eliteReset_.Count) return false;
      for (int ix=0; ix < eliteReset_.Count; ix++) {
        if(!eliteReset_[ix].Equals(other.eliteReset_[ix])) return false;
      }
      if(eliteCount_.Count != other.eliteCount_.Count) return false;
      for (int ix=0; ix < eliteCount_.Count; ix++) {
        if(!eliteCount_[ix].Equals(other.eliteCount_[ix])) return false;
      }
      if(eliteReward_.Count != other.eliteReward_.Count) return false;
      for (int ix=0; ix < eliteReward_.Count; ix++) {
        if(!eliteReward_[ix].Equals(other.eliteReward_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Writes a text form using the proto field names, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chapter_id", hasChapterId, chapterId_, writer);
      PrintField("normal_star", normalStar_, writer);
      PrintField("normal_reward", normalReward_, writer);
      PrintField("elite_star", eliteStar_, writer);
      PrintField("elite_reset", eliteReset_, writer);
      PrintField("elite_count", eliteCount_, writer);
      PrintField("elite_reward", eliteReward_, writer);
    }
    #region MessageLite.Builder Methods
    
    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input into it, and returns the
    /// frozen message from BuildParsed.
    /// </summary>
    public static Chapter ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Chapter ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Chapter ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Chapter ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Chapter ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Chapter ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a length prefix, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static Chapter ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Chapter ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Chapter ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Chapter ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all six lists in place and returns this same instance. The chapter id needs no
    /// freezing because only the Builder writes it.
    /// </summary>
    private Chapter MakeReadOnly() {
      normalStar_.MakeReadOnly();
      normalReward_.MakeReadOnly();
      eliteStar_.MakeReadOnly();
      eliteReset_.MakeReadOnly();
      eliteCount_.MakeReadOnly();
      eliteReward_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Chapter prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable companion that creates and parses Chapter messages. It holds one result message and
    /// tracks whether that message may be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilderLite<Chapter, Builder> {
      /// <summary>
      /// True while result may be seen by other code (the default instance, a prototype, or a
      /// message already built); any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private Chapter result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Chapter cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, replace it with a new message, merge the old
      /// contents in, and then allow writes. Every mutator calls this first. The nested MergeFrom
      /// does not copy again because resultIsReadOnly is already false by then.
      /// </summary>
      private Chapter PrepareBuilder() {
        if (resultIsReadOnly) {
          Chapter original = result;
          result = new Chapter();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Chapter MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all contents by pointing back at the shared default instead of clearing lists in
      /// place, so a previously built message is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private result is copied into a fresh
      /// Builder so the two builders never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Chapter DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.Chapter.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result, hands it out, and marks it shared, so the next edit on this Builder makes
      /// a copy instead of changing the returned message.
      /// </summary>
      public override Chapter BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a Chapter takes the field-by-field path; any other message type is left to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Chapter) {
          return MergeFrom((Chapter) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Chapter other) {
        // Merging the empty default adds nothing, so it returns without forcing a copy.
        if (other == global::JalmeRia.Protocol.Chapter.DefaultInstance) return this;
        PrepareBuilder();
        // The id is overwritten only when the source has one. Lists are appended, not replaced:
        // merging [3] into [1, 2] gives [1, 2, 3].
        if (other.HasChapterId) {
          ChapterId = other.ChapterId;
        }
        if (other.normalStar_.Count != 0) {
          result.normalStar_.Add(other.normalStar_);
        }
        if (other.normalReward_.Count != 0) {
          result.normalReward_.Add(other.normalReward_);
        }
        if (other.eliteStar_.Count != 0) {
          result.eliteStar_.Add(other.eliteStar_);
        }
        if (other.eliteReset_.Count != 0) {
          result.eliteReset_.Add(other.eliteReset_);
        }
        if (other.eliteCount_.Count != 0) {
          result.eliteCount_.Add(other.eliteCount_);
        }
        if (other.eliteReward_.Count != 0) {
          result.eliteReward_.Add(other.eliteReward_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, filling result in place. A
      /// field may occur many times, and list elements accumulate across occurrences.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 that comes with a name marks name-based input. The name is mapped to its
          // wire tag through the sorted name table, and an unknown name is passed to
          // ParseUnknownField before moving on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_chapterFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _chapterFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so merging ends here; any other
              // unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasChapterId = input.ReadInt32(ref result.chapterId_);
              break;
            }
            // Each repeated field accepts both wire forms. The varint tag (16 = field 2, type 0)
            // carries a single element, and the length-delimited tag (18 = field 2, type 2)
            // carries a packed run. ReadInt32Array appends to the list in either case.
            case 16:
            case 18: {
              input.ReadInt32Array(tag, field_name, result.normalStar_);
              break;
            }
            case 24:
            case 26: {
              input.ReadInt32Array(tag, field_name, result.normalReward_);
              break;
            }
            case 32:
            case 34: {
              input.ReadInt32Array(tag, field_name, result.eliteStar_);
              break;
            }
            case 40:
            case 42: {
              input.ReadInt32Array(tag, field_name, result.eliteReset_);
              break;
            }
            case 48:
            case 50: {
              input.ReadInt32Array(tag, field_name, result.eliteCount_);
              break;
            }
            case 56:
            case 58: {
              input.ReadInt32Array(tag, field_name, result.eliteReward_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasChapterId {
        get { return result.hasChapterId; }
      }
      public int ChapterId {
        // Reads go straight to result without PrepareBuilder, so inspecting a value never forces a
        // copy.
        get { return result.ChapterId; }
        set { SetChapterId(value); }
      }
      /// <summary>
      /// Sets the flag together with the value, so an id of 0 set here is still written and
      /// compared as present.
      /// </summary>
      public Builder SetChapterId(int value) {
        PrepareBuilder();
        result.hasChapterId = true;
        result.chapterId_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value, so a cleared id serializes and compares like
      /// one never set.
      /// </summary>
      public Builder ClearChapterId() {
        PrepareBuilder();
        result.hasChapterId = false;
        result.chapterId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the private result after forcing the copy, so edits through it
      /// change this Builder but never a built message.
      /// </summary>
      public pbc::IPopsicleList<int> NormalStarList {
        get { return PrepareBuilder().normalStar_; }
      }
      public int NormalStarCount {
        get { return result.NormalStarCount; }
      }
      public int GetNormalStar(int index) {
        return result.GetNormalStar(index);
      }
      /// <summary>
      /// index must refer to an existing element; this replaces that element rather than inserting
      /// one.
      /// </summary>
      public Builder SetNormalStar(int index, int value) {
        PrepareBuilder();
        result.normalStar_[index] = value;
        return this;
      }
      public Builder AddNormalStar(int value) {
        PrepareBuilder();
        result.normalStar_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value, in order, after the existing elements.
      /// </summary>
      public Builder AddRangeNormalStar(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.normalStar_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy; a message built earlier keeps its values.
      /// </summary>
      public Builder ClearNormalStar() {
        PrepareBuilder();
        result.normalStar_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> NormalRewardList {
        get { return PrepareBuilder().normalReward_; }
      }
      public int NormalRewardCount {
        get { return result.NormalRewardCount; }
      }
      public int GetNormalReward(int index) {
        return result.GetNormalReward(index);
      }
      public Builder SetNormalReward(int index, int value) {
        PrepareBuilder();
        result.normalReward_[index] = value;
        return this;
      }
      public Builder AddNormalReward(int value) {
        PrepareBuilder();
        result.normalReward_.Add(value);
        return this;
      }
      public Builder AddRangeNormalReward(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.normalReward_.Add(values);
        return this;
      }
      public Builder ClearNormalReward() {
        PrepareBuilder();
        result.normalReward_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> EliteStarList {
        get { return PrepareBuilder().eliteStar_; }
      }
      public int EliteStarCount {
        get { return result.EliteStarCount; }
      }
      public int GetEliteStar(int index) {
        return result.GetEliteStar(index);
      }
      public Builder SetEliteStar(int index, int value) {
        PrepareBuilder();
        result.eliteStar_[index] = value;
        return this;
      }
      public Builder AddEliteStar(int value) {
        PrepareBuilder();
        result.eliteStar_.Add(value);
        return this;
      }
      public Builder AddRangeEliteStar(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.eliteStar_.Add(values);
        return this;
      }
      public Builder ClearEliteStar() {
        PrepareBuilder();
        result.eliteStar_.Clear();
        return this;
      }
      
      /// <summary>
      /// The elite reset, count and reward accessors below follow the same pattern: reads go to
      /// result directly, and writes call PrepareBuilder first.
      /// </summary>
      public pbc::IPopsicleList<int> EliteResetList {
        get { return PrepareBuilder().eliteReset_; }
      }
      public int EliteResetCount {
        get { return result.EliteResetCount; }
      }
      public int GetEliteReset(int index) {
        return result.GetEliteReset(index);
      }
      public Builder SetEliteReset(int index, int value) {
        PrepareBuilder();
        result.eliteReset_[index] = value;
        return this;
      }
      public Builder AddEliteReset(int value) {
        PrepareBuilder();
        result.eliteReset_.Add(value);
        return this;
      }
      public Builder AddRangeEliteReset(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.eliteReset_.Add(values);
        return this;
      }
      public Builder ClearEliteReset() {
        PrepareBuilder();
        result.eliteReset_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> EliteCountList {
        get { return PrepareBuilder().eliteCount_; }
      }
      public int EliteCountCount {
        get { return result.EliteCountCount; }
      }
      public int GetEliteCount(int index) {
        return result.GetEliteCount(index);
      }
      public Builder SetEliteCount(int index, int value) {
        PrepareBuilder();
        result.eliteCount_[index] = value;
        return this;
      }
      public Builder AddEliteCount(int value) {
        PrepareBuilder();
        result.eliteCount_.Add(value);
        return this;
      }
      public Builder AddRangeEliteCount(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.eliteCount_.Add(values);
        return this;
      }
      public Builder ClearEliteCount() {
        PrepareBuilder();
        result.eliteCount_.Clear();
        return this;
      }
      
      /// <summary>
      /// Handing out this list counts as a write, so it forces the copy even if the caller only
      /// reads.
      /// </summary>
      public pbc::IPopsicleList<int> EliteRewardList {
        get { return PrepareBuilder().eliteReward_; }
      }
      public int EliteRewardCount {
        get { return result.EliteRewardCount; }
      }
      public int GetEliteReward(int index) {
        return result.GetEliteReward(index);
      }
      public Builder SetEliteReward(int index, int value) {
        PrepareBuilder();
        result.eliteReward_[index] = value;
        return this;
      }
      public Builder AddEliteReward(int value) {
        PrepareBuilder();
        result.eliteReward_.Add(value);
        return this;
      }
      public Builder AddRangeEliteReward(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.eliteReward_.Add(values);
        return this;
      }
      /// <summary>
      /// After BuildPartial, this first copies result, so the built message keeps its elite reward
      /// values.
      /// </summary>
      public Builder ClearEliteReward() {
        PrepareBuilder();
        result.eliteReward_.Clear();
        return this;
      }
    }
    #endregion
    
  }
  
}
