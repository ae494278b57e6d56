/*
 * Holds a four-field message of 32-bit integers (chapter, difficulty, stage index, pass count) for
 * the Protocol Buffers lite runtime, and defines its builder. The message is immutable from
 * outside: it is read through Has/value pairs and written as tagged varints. Values are changed
 * only through the nested Builder. The builder shares its current message until the first change
 * and then copies it, so a message that has already been built is never changed afterwards.
 * Parsing runs through the builder's stream loop and then through BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace JalmeRia.Protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdventureInfo : pb::GeneratedMessageLite<AdventureInfo, AdventureInfo.Builder> {
    private AdventureInfo() { }
    static AdventureInfo() {
      // Reading a static member of the Web class makes its type initializer run before this type
      // is used.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    /// <summary>
    /// All default builders and Clear start from this one empty instance. MakeReadOnly returns the
    /// same object, so it is shared, not copied.
    /// </summary>
    private static readonly AdventureInfo defaultInstance = new AdventureInfo().MakeReadOnly();
    /// <summary>
    /// The names are sorted by ordinal order, as the BinarySearch in the parsing loop requires.
    /// Each tag sits at the same index as its name and equals field number times 8 with varint wire
    /// type 0: stage_index is 3*8 = 24 and pass_num is 4*8 = 32.
    /// </summary>
    private static readonly string[] _adventureInfoFieldNames = new string[] { "chapter_id", "difficulty", "pass_num", "stage_index" };
    private static readonly uint[] _adventureInfoFieldTags = new uint[] { 8, 16, 32, 24 };
    
    public static AdventureInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AdventureInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AdventureInfo ThisMessage {
      get { return this; }
    }
    
    public const int ChapterIdFieldNumber = 1;
    private bool hasChapterId;
    private int chapterId_;
    public bool HasChapterId {
      get { return hasChapterId; }
    }
    public int ChapterId {
      get { return chapterId_; }
    }
    
    public const int DifficultyFieldNumber = 2;
    private bool hasDifficulty;
    private int difficulty_;
    public bool HasDifficulty {
      get { return hasDifficulty; }
    }
    public int Difficulty {
      get { return difficulty_; }
    }
    
    public const int StageIndexFieldNumber = 3;
    private bool hasStageIndex;
    private int stageIndex_;
    public bool HasStageIndex {
      get { return hasStageIndex; }
    }
    public int StageIndex {
      get { return stageIndex_; }
    }
    
    public const int PassNumFieldNumber = 4;
    private bool hasPassNum;
    private int passNum_;
    public bool HasPassNum {
      get { return hasPassNum; }
    }
    public int PassNum {
      get { return passNum_; }
    }
    
    /// <summary>
    /// Only chapter_id and stage_index are required. Difficulty and pass_num may be absent and the
    /// message still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasChapterId) return false;
        if (!hasStageIndex) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and unset fields are skipped. The name index
    /// follows the sorted name array, so StageIndex uses index 3 and PassNum uses index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _adventureInfoFieldNames;
      if (hasChapterId) {
        output.WriteInt32(1, field_names[0], ChapterId);
      }
      if (hasDifficulty) {
        output.WriteInt32(2, field_names[1], Difficulty);
      }
      if (hasStageIndex) {
        output.WriteInt32(3, field_names[3], StageIndex);
      }
      if (hasPassNum) {
        output.WriteInt32(4, field_names[2], PassNum);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The message cannot change after it is built, so the first
    /// computed size stays valid.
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
    /// Each present field adds its tag plus its varint length. For example, ChapterId 5 alone gives
    /// 1 + 1 = 2 bytes, while a negative int32 takes 10 bytes for its value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasChapterId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChapterId);
      }
      if (hasDifficulty) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Difficulty);
      }
      if (hasStageIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, StageIndex);
      }
      if (hasPassNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, PassNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only set fields are mixed in, which matches Equals: two messages that differ only in unset
    /// backing values hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasChapterId) hash ^= chapterId_.GetHashCode();
      if (hasDifficulty) hash ^= difficulty_.GetHashCode();
      if (hasStageIndex) hash ^= stageIndex_.GetHashCode();
      if (hasPassNum) hash ^= passNum_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      AdventureInfo other = obj as AdventureInfo;
      if (other == null) return false;
      // Presence must match as well as value, so a field set to 0 is not equal to the same field
      // left unset.
      if (hasChapterId != other.hasChapterId || (hasChapterId && !chapterId_.Equals(other.chapterId_))) return false;
      if (hasDifficulty != other.hasDifficulty || (hasDifficulty && !difficulty_.Equals(other.difficulty_))) return false;
      if (hasStageIndex != other.hasStageIndex || (hasStageIndex && !stageIndex_.Equals(other.stageIndex_))) return false;
      if (hasPassNum != other.hasPassNum || (hasPassNum && !passNum_.Equals(other.passNum_))) return false;
      return true;
    }
    
    /// <summary>
    /// Fields are printed in field-number order. Each PrintField call gets the presence flag along
    /// with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chapter_id", hasChapterId, chapterId_, writer);
      PrintField("difficulty", hasDifficulty, difficulty_, writer);
      PrintField("stage_index", hasStageIndex, stageIndex_, writer);
      PrintField("pass_num", hasPassNum, passNum_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload fills a fresh builder and finishes through
    /// BuildParsed, not Build.
    /// </summary>
    public static AdventureInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AdventureInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AdventureInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AdventureInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This does no freezing. Immutability comes only from the builder copying the message before
    /// any change.
    /// </summary>
    private AdventureInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AdventureInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<AdventureInfo, Builder> {
      /// <summary>
      /// True while result may be shared with callers (the default instance, a prototype or an
      /// already built message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private AdventureInfo result;
      
      public Builder() {
        result = AdventureInfo.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(AdventureInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because that MergeFrom
      /// calls PrepareBuilder again; with the flag still set, it would recurse without end.
      /// </summary>
      private AdventureInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          AdventureInfo original = result;
          result = new AdventureInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override AdventureInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resetting to the shared default avoids an allocation; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = AdventureInfo.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied field by field, so the two
      /// builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override AdventureInfo DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.AdventureInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only here makes later setters on this builder copy first, so the
      /// returned message stays unchanged. Required fields are not checked here.
      /// </summary>
      public override AdventureInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Other message types go to the base implementation.
        if (other is AdventureInfo) {
          return MergeFrom((AdventureInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(AdventureInfo other) {
        // Merging the empty default would change nothing, so this returns early. It also covers
        // PrepareBuilder copying a fresh builder's default result.
        if (other == global::JalmeRia.Protocol.AdventureInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other overwrite this builder; fields unset there keep their current
        // values.
        if (other.HasChapterId) {
          ChapterId = other.ChapterId;
        }
        if (other.HasDifficulty) {
          Difficulty = other.Difficulty;
        }
        if (other.HasStageIndex) {
          StageIndex = other.StageIndex;
        }
        if (other.HasPassNum) {
          PassNum = other.PassNum;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop reads until ReadTag reports end of input. If a field appears more than once, the
      /// last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input names the field instead of numbering it. The
          // name is mapped to its tag through the parallel arrays. An unknown name goes to
          // ParseUnknownField with tag 0.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_adventureInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _adventureInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group nested in another
              // message, and leaves the rest of the input unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes straight into the private copy that PrepareBuilder made. Its bool
              // return becomes the presence flag.
              result.hasChapterId = input.ReadInt32(ref result.chapterId_);
              break;
            }
            case 16: {
              result.hasDifficulty = input.ReadInt32(ref result.difficulty_);
              break;
            }
            case 24: {
              result.hasStageIndex = input.ReadInt32(ref result.stageIndex_);
              break;
            }
            case 32: {
              result.hasPassNum = input.ReadInt32(ref result.passNum_);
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
        get { return result.ChapterId; }
        set { SetChapterId(value); }
      }
      /// <summary>
      /// Any int value is accepted, including 0 and negatives, and marks the field present.
      /// </summary>
      public Builder SetChapterId(int value) {
        PrepareBuilder();
        result.hasChapterId = true;
        result.chapterId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the backing value, so Equals, GetHashCode and
      /// serialization treat the field as never set.
      /// </summary>
      public Builder ClearChapterId() {
        PrepareBuilder();
        result.hasChapterId = false;
        result.chapterId_ = 0;
        return this;
      }
      
      public bool HasDifficulty {
        get { return result.hasDifficulty; }
      }
      public int Difficulty {
        get { return result.Difficulty; }
        set { SetDifficulty(value); }
      }
      public Builder SetDifficulty(int value) {
        PrepareBuilder();
        result.hasDifficulty = true;
        result.difficulty_ = value;
        return this;
      }
      public Builder ClearDifficulty() {
        PrepareBuilder();
        result.hasDifficulty = false;
        result.difficulty_ = 0;
        return this;
      }
      
      public bool HasStageIndex {
        get { return result.hasStageIndex; }
      }
      public int StageIndex {
        get { return result.StageIndex; }
        set { SetStageIndex(value); }
      }
      /// <summary>
      /// Stage index is a required field; until it is set, IsInitialized stays false.
      /// </summary>
      public Builder SetStageIndex(int value) {
        PrepareBuilder();
        result.hasStageIndex = true;
        result.stageIndex_ = value;
        return this;
      }
      /// <summary>
      /// After this, the message is no longer initialized, because stage index is required.
      /// </summary>
      public Builder ClearStageIndex() {
        PrepareBuilder();
        result.hasStageIndex = false;
        result.stageIndex_ = 0;
        return this;
      }
      
      public bool HasPassNum {
        get { return result.hasPassNum; }
      }
      public int PassNum {
        get { return result.PassNum; }
        set { SetPassNum(value); }
      }
      /// <summary>
      /// Pass count is optional, so setting or clearing it does not change IsInitialized.
      /// </summary>
      public Builder SetPassNum(int value) {
        PrepareBuilder();
        result.hasPassNum = true;
        result.passNum_ = value;
        return this;
      }
      public Builder ClearPassNum() {
        PrepareBuilder();
        result.hasPassNum = false;
        result.passNum_ = 0;
        return this;
      }
    }
  }

}
