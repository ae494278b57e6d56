#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace JalmeRia.Protocol {
  
  #region Messages
  /// <summary>
  /// The daily attendance state shown by the attendance window.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Attendance : pb::GeneratedMessageLite<Attendance, Attendance.Builder> {
    /// <summary>
    /// MakeReadOnly returns the same instance, so this shared default is the object that Builder()
    /// and Clear() start from.
    /// </summary>
    private static readonly Attendance defaultInstance = new Attendance().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order, not field-number order, because the name lookup in MergeFrom
    /// uses a binary search. Reordering them breaks that lookup and the index-based writes in
    /// WriteTo.
    /// </summary>
    private static readonly string[] _attendanceFieldNames = new string[] { "attendance_id", "count", "is_new", "state" };
    /// <summary>
    /// Each tag sits at the same index as its name. A tag is the field number shifted left three
    /// bits with wire type 0; for example, state is field 3, so 3 &lt;&lt; 3 = 24.
    /// </summary>
    private static readonly uint[] _attendanceFieldTags = new uint[] { 8, 16, 32, 24 };

    #region Constructors
    private Attendance() { }
    #endregion

    /// <summary>
    /// Reading Web.Descriptor runs Web's static initialization before this type is used. The
    /// comparison result is discarded.
    /// </summary>
    static Attendance() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static Attendance DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override Attendance DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override Attendance ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Attendance, Builder> {
      private bool resultIsReadOnly;
      private Attendance result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(Attendance cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: result may be the shared default or an already built message, so the first
      /// change copies it into a fresh instance.
      /// </summary>
      private Attendance PrepareBuilder() {
        if (resultIsReadOnly) {
          Attendance original = result;
          result = new Attendance();
          // The flag is cleared before MergeFrom, which calls PrepareBuilder again. If it were
          // still true, that call would copy again without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override Attendance MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// This points back at the shared default instead of clearing each field; the next change
      /// copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders. A mutable one is copied so the clone and
      /// this builder change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Attendance DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.Attendance.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only makes the next setter copy it, so later builder calls do not
      /// change the returned message.
      /// </summary>
      public override Attendance BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Other message types go to the base merge.
        if (other is Attendance) {
          return MergeFrom((Attendance) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Attendance other) {
        // Merging the empty default changes nothing, so it returns before PrepareBuilder would
        // copy.
        if (other == global::JalmeRia.Protocol.Attendance.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that the other message has set overwrite this builder. Fields unset there
        // keep their values here.
        if (other.HasAttendanceId) {
          AttendanceId = other.AttendanceId;
        }
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasIsNew) {
          IsNew = other.IsNew;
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
          // A zero tag with a name comes from name-keyed input. The name is mapped to its numeric
          // tag so the switch handles both forms.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_attendanceFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _attendanceFieldTags[field_ordinal];
            else {
              // Names not in the table are handed to ParseUnknownField, and the loop moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid tag, so it is rejected rather than skipped.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops parsing of this message and returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool result of the read becomes the presence flag.
              result.hasAttendanceId = input.ReadInt32(ref result.attendanceId_);
              break;
            }
            case 16: {
              result.hasCount = input.ReadInt32(ref result.count_);
              break;
            }
            case 24: {
              result.hasState = input.ReadInt32(ref result.state_);
              break;
            }
            case 32: {
              result.hasIsNew = input.ReadBool(ref result.isNew_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasAttendanceId {
        get { return result.hasAttendanceId; }
      }
      public int AttendanceId {
        get { return result.AttendanceId; }
        set { SetAttendanceId(value); }
      }
      public Builder SetAttendanceId(int value) {
        PrepareBuilder();
        result.hasAttendanceId = true;
        result.attendanceId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also drops the presence flag, so the field is no longer written, hashed or
      /// compared.
      /// </summary>
      public Builder ClearAttendanceId() {
        PrepareBuilder();
        result.hasAttendanceId = false;
        result.attendanceId_ = 0;
        return this;
      }
      
      public bool HasCount {
        get { return result.hasCount; }
      }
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
      
      public bool HasState {
        get { return result.hasState; }
      }
      public int State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(int value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
      public bool HasIsNew {
        get { return result.hasIsNew; }
      }
      public bool IsNew {
        get { return result.IsNew; }
        set { SetIsNew(value); }
      }
      public Builder SetIsNew(bool value) {
        PrepareBuilder();
        result.hasIsNew = true;
        result.isNew_ = value;
        return this;
      }
      public Builder ClearIsNew() {
        PrepareBuilder();
        result.hasIsNew = false;
        result.isNew_ = false;
        return this;
      }
    }
    #endregion

    public const int AttendanceIdFieldNumber = 1;
    private bool hasAttendanceId;
    private int attendanceId_;
   
    public const int CountFieldNumber = 2;
    private bool hasCount;
    private int count_;
   
    public const int StateFieldNumber = 3;
    private bool hasState;
    private int state_;
   
    public const int IsNewFieldNumber = 4;
    private bool hasIsNew;
    private bool isNew_;
   
    public bool HasAttendanceId {
      get { return hasAttendanceId; }
    }
    public int AttendanceId {
      get { return attendanceId_; }
    }
    
    public bool HasCount {
      get { return hasCount; }
    }
    public int Count {
      get { return count_; }
    }
    
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
    }
    
    public bool HasIsNew {
      get { return hasIsNew; }
    }
    public bool IsNew {
      get { return isNew_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This fills the size cache before the fields are written.
      CalcSerializedSize();
      string[] field_names = _attendanceFieldNames;
      if (hasAttendanceId) {
        output.WriteInt32(1, field_names[0], AttendanceId);
      }
      if (hasCount) {
        output.WriteInt32(2, field_names[1], Count);
      }
      if (hasState) {
        // Index 3 is "state" in the name-sorted array, so the field number and the name index
        // differ here.
        output.WriteInt32(3, field_names[3], State);
      }
      if (hasIsNew) {
        // Index 2 is "is_new". Fields are still written in field-number order, 1 to 4.
        output.WriteBool(4, field_names[2], IsNew);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Once set, the cached value is never reset.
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
      if (hasAttendanceId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, AttendanceId);
      }
      if (hasCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, State);
      }
      if (hasIsNew) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, IsNew);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Unset fields add nothing. A field set to 0 or false also adds nothing, since those hash to
      // 0, yet Equals still tells the two cases apart.
      if (hasAttendanceId) hash ^= attendanceId_.GetHashCode();
      if (hasCount) hash ^= count_.GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasIsNew) hash ^= isNew_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      Attendance other = obj as Attendance;
      if (other == null) return false;
      // Presence counts: a field set to 0 is not equal to the same field left unset.
      if (hasAttendanceId != other.hasAttendanceId || (hasAttendanceId && !attendanceId_.Equals(other.attendanceId_))) return false;
      if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasIsNew != other.hasIsNew || (hasIsNew && !isNew_.Equals(other.isNew_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("attendance_id", hasAttendanceId, attendanceId_, writer);
      PrintField("count", hasCount, count_, writer);
      PrintField("state", hasState, state_, writer);
      PrintField("is_new", hasIsNew, isNew_, writer);
    }
    #region MergeFrom various stream type variations
    public static Attendance ParseFrom(pb::ByteString data) {
      // Each overload fills a fresh builder from the input and builds it. They differ only in
      // source type and extension registry.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Attendance ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Attendance ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Attendance ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Attendance ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Attendance ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read one length-prefixed message from the stream.
    /// </summary>
    public static Attendance ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Attendance ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Attendance ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Attendance ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    private Attendance MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance until its first change copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Attendance prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
