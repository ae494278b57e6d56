/*
 * Holds a three-part version number of major, minor and tail, and converts it to and from the
 * protocol buffer wire format. As in LoginInfo, a nested copy-on-write Builder produces instances,
 * and the ParseFrom overloads feed input through that Builder's stream MergeFrom. WriteTo emits
 * only fields whose has-flag is set. Unset fields read as nonzero defaults, 1, 1 and 2, and none
 * of the three is required.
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
  public sealed class Version : pb::GeneratedMessageLite<Version, Version.Builder> {
    /// <summary>
    /// Empty shared instance whose getters return the defaults 1, 1 and 2; builders copy it before
    /// writing.
    /// </summary>
    private static readonly Version defaultInstance = new Version().MakeReadOnly();

    /// <summary>
    /// Names are in ordinal order for the binary search in MergeFrom; here sorted order equals
    /// field-number order, so index i holds field i + 1.
    /// </summary>
    private static readonly string[] _versionFieldNames = new string[] { "major", "minor", "tail" };
    /// <summary>
    /// Parallel to the names: fields 1, 2 and 3, each as a varint, e.g. 16 = (2 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _versionFieldTags = new uint[] { 8, 16, 24 };

    #region Constructors
    private Version() { }
    #endregion

    /// <summary>
    /// Touching Web.Descriptor forces Web's static initialization to run before this type is used.
    /// </summary>
    static Version() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static Version DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override Version DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override Version ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<Version, Builder> {
      /// <summary>
      /// While true, result may be DefaultInstance or an already built message, so PrepareBuilder
      /// must copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private Version result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(Version cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom, since MergeFrom calls back into PrepareBuilder and
      /// would otherwise copy again without end.
      /// </summary>
      private Version PrepareBuilder() {
        if (resultIsReadOnly) {
          Version original = result;
          result = new Version();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override Version MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Swaps in DefaultInstance rather than clearing fields, so messages already built from this
      /// builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result is safe to hand to the clone; a writable one is merged into a
      /// new builder so edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override Version DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.Version.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the working message and flags it read-only, so the next change on this builder
      /// works on a copy.
      /// </summary>
      public override Version BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Version) {
          return MergeFrom((Version) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; e.g. merging {minor 4} into
      /// {major 2, minor 0} gives {major 2, minor 4}.
      /// </summary>
      public override Builder MergeFrom(Version other) {
        if (other == global::JalmeRia.Protocol.Version.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMajor) {
          Major = other.Major;
        }
        if (other.HasMinor) {
          Minor = other.Minor;
        }
        if (other.HasTail) {
          Tail = other.Tail;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags, stores major, minor and tail directly into result, and stops at the end
      /// of input or at an end-group tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-only fields from the reader are mapped to binary tags through the two sorted
          // tables; unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_versionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _versionFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a field, so parsing fails with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // A field is marked present only when the read reports success.
              result.hasMajor = input.ReadInt32(ref result.major_);
              break;
            }
            case 16: {
              result.hasMinor = input.ReadInt32(ref result.minor_);
              break;
            }
            case 24: {
              result.hasTail = input.ReadInt32(ref result.tail_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasMajor {
        get { return result.hasMajor; }
      }
      public int Major {
        get { return result.Major; }
        set { SetMajor(value); }
      }
      /// <summary>
      /// Copies first, then sets value and flag together; any int, including negatives, is stored.
      /// </summary>
      public Builder SetMajor(int value) {
        PrepareBuilder();
        result.hasMajor = true;
        result.major_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the default 1 rather than 0, so Major reads 1 while HasMajor is false.
      /// </summary>
      public Builder ClearMajor() {
        PrepareBuilder();
        result.hasMajor = false;
        result.major_ = 1;
        return this;
      }
      
      public bool HasMinor {
        get { return result.hasMinor; }
      }
      public int Minor {
        get { return result.Minor; }
        set { SetMinor(value); }
      }
      public Builder SetMinor(int value) {
        PrepareBuilder();
        result.hasMinor = true;
        result.minor_ = value;
        return this;
      }
      public Builder ClearMinor() {
        PrepareBuilder();
        result.hasMinor = false;
        result.minor_ = 1;
        return this;
      }
      
      public bool HasTail {
        get { return result.hasTail; }
      }
      public int Tail {
        get { return result.Tail; }
        set { SetTail(value); }
      }
      public Builder SetTail(int value) {
        PrepareBuilder();
        result.hasTail = true;
        result.tail_ = value;
        return this;
      }
      /// <summary>
      /// Tail's default is 2, so after ClearTail the getter returns 2.
      /// </summary>
      public Builder ClearTail() {
        PrepareBuilder();
        result.hasTail = false;
        result.tail_ = 2;
        return this;
      }
    }
    #endregion

    /// <summary>
    /// Field numbers on the wire; they must match _versionFieldTags and the numbers used in WriteTo
    /// and CalcSerializedSize.
    /// </summary>
    public const int MajorFieldNumber = 1;
    private bool hasMajor;
    /// <summary>
    /// Unset fields start at these defaults, so an empty Version reads as major 1, minor 1, tail 2
    /// even though none is marked present.
    /// </summary>
    private int major_ = 1;
   
    public const int MinorFieldNumber = 2;
    private bool hasMinor;
    private int minor_ = 1;

    public const int TailFieldNumber = 3;
    private bool hasTail;
    private int tail_ = 2;
      
    public bool HasMajor {
      get { return hasMajor; }
    }
    public int Major {
      get { return major_; }
    }
    
    public bool HasMinor {
      get { return hasMinor; }
    }
    public int Minor {
      get { return minor_; }
    }
    
    public bool HasTail {
      get { return hasTail; }
    }
    public int Tail {
      get { return tail_; }
    }

    /// <summary>
    /// No field is required, so every Version, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Unset fields are not written. A Version parsed from that output starts from a new instance,
    /// so those fields again read 1, 1 and 2 with their has-flags false.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _versionFieldNames;
      if (hasMajor) {
        output.WriteInt32(1, field_names[0], Major);
      }
      if (hasMinor) {
        output.WriteInt32(2, field_names[1], Minor);
      }
      if (hasTail) {
        output.WriteInt32(3, field_names[2], Tail);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet.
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
    /// For example, major 2, minor 10 and tail 300 take two bytes each for the first two fields and
    /// three for tail, because 300 needs a two-byte varint, 7 bytes in all. A negative value costs
    /// a ten-byte varint plus its tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasMajor) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Major);
      }
      if (hasMinor) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Minor);
      }
      if (hasTail) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Tail);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Only present fields are mixed in, so messages that Equals treats as equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMajor) hash ^= major_.GetHashCode();
      if (hasMinor) hash ^= minor_.GetHashCode();
      if (hasTail) hash ^= tail_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// An unset field and one set to its default differ: {} is not equal to {major 1}, though both
    /// read Major as 1.
    /// </summary>
    public override bool Equals(object obj) {
      Version other = obj as Version;
      if (other == null) return false;
      if (hasMajor != other.hasMajor || (hasMajor && !major_.Equals(other.major_))) return false;
      if (hasMinor != other.hasMinor || (hasMinor && !minor_.Equals(other.minor_))) return false;
      if (hasTail != other.hasTail || (hasTail && !tail_.Equals(other.tail_))) return false;
      return true;
    }

    /// <summary>
    /// Prints each field with its has-flag in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("major", hasMajor, major_, writer);
      PrintField("minor", hasMinor, minor_, writer);
      PrintField("tail", hasTail, tail_, writer);
    }
    #region MergeFrom various stream type variations
    /// <summary>
    /// Every overload parses through a fresh Builder's MergeFrom; the Delimited forms read a length
    /// prefix first.
    /// </summary>
    public static Version ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Version ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Version ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Version ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Version ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Version ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Version ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Version ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Version ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Version ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Nothing is frozen here; only the builder's flag keeps built messages from changing.
    /// </summary>
    private Version MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it on its first change, leaving this message
    /// intact.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Version prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
