/*
 * Holds a login record of platform code, platform id, OS code, market code and push token, and
 * converts it to and from the protocol buffer wire format. Instances come from the nested Builder,
 * which copies on write. It starts from a shared read-only message and clones it into a private
 * one on the first setter or merge. BuildPartial hands that message back and flags it read-only,
 * so later edits copy again. The static ParseFrom overloads feed input through a fresh Builder's
 * stream MergeFrom, and WriteTo emits only fields whose has-flag is set.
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
  public sealed class LoginInfo : pb::GeneratedMessageLite<LoginInfo, LoginInfo.Builder> {
    /// <summary>
    /// Shared empty message that every new builder starts from and that MergeFrom skips outright;
    /// it is never written to, because the builder copies before its first change.
    /// </summary>
    private static readonly LoginInfo defaultInstance = new LoginInfo().MakeReadOnly();

    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can binary-search them, and
    /// _loginInfoFieldTags is parallel: index 2, platform_code, maps to tag 8. A new field needs
    /// its name inserted in sorted position and its tag at the same index.
    /// </summary>
    private static readonly string[] _loginInfoFieldNames = new string[] { "market_code", "os_code", "platform_code", "platform_id", "push_token" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type, e.g. 18 = (2
    /// &lt;&lt; 3) | 2 for field 2 as a length-delimited string, and 32 = (4 &lt;&lt; 3) | 0 for
    /// field 4 as a varint.
    /// </summary>
    private static readonly uint[] _loginInfoFieldTags = new uint[] { 32, 24, 8, 18, 42 };

    #region Constructors
    private LoginInfo() { }
    #endregion

    /// <summary>
    /// Reads Web.Descriptor and discards the result, which forces Web's static initialization to
    /// run before this type is first used.
    /// </summary>
    static LoginInfo() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    public static LoginInfo DefaultInstance { 
      get { return defaultInstance; }
    }
    
    public override LoginInfo DefaultInstanceForType { 
      get { return DefaultInstance; }
    }
    
    protected override LoginInfo ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<LoginInfo, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance or with a message already handed out,
      /// so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private LoginInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom instead of copying it; the read-only flag makes the first change copy it,
      /// so the prototype stays untouched.
      /// </summary>
      internal Builder(LoginInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs. The flag is cleared before MergeFrom because
      /// MergeFrom itself calls PrepareBuilder; with the flag still set, it would copy again and
      /// recurse without end. Merging DefaultInstance returns at once, so a fresh builder pays for
      /// one empty allocation.
      /// </summary>
      private LoginInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          LoginInfo original = result;
          result = new LoginInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      
      protected override LoginInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message instead of resetting its fields, so a message already returned
      /// by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing; a
      /// writable one is merged into a new builder so the two never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override LoginInfo DefaultInstanceForType {
          get { return global::JalmeRia.Protocol.LoginInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working message itself and marks it read-only, so the next setter on this
      /// builder copies it and the returned message keeps its values. MakeReadOnly freezes nothing;
      /// immutability rests on this flag.
      /// </summary>
      public override LoginInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A LoginInfo goes to the typed overload below; any other message type is handed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LoginInfo) {
          return MergeFrom((LoginInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting what this builder holds and leaving the
      /// rest alone. For example, merging {os_code 3} into {platform_code 1, os_code 7} gives
      /// {platform_code 1, os_code 3}.
      /// </summary>
      public override Builder MergeFrom(LoginInfo other) {
        if (other == global::JalmeRia.Protocol.LoginInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPlatformCode) {
          PlatformCode = other.PlatformCode;
        }
        if (other.HasPlatformId) {
          PlatformId = other.PlatformId;
        }
        if (other.HasOsCode) {
          OsCode = other.OsCode;
        }
        if (other.HasMarketCode) {
          MarketCode = other.MarketCode;
        }
        if (other.HasPushToken) {
          PushToken = other.PushToken;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Each known
      /// field is stored straight into result, and anything else goes to ParseUnknownField. A field
      /// that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identified the field by name. The name is
          // mapped to its binary tag through the sorted tables so the switch handles both forms,
          // and an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_loginInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _loginInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field, so the parse aborts with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so parsing stops here
              // and the enclosing reader continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The bool returned by the read becomes the has-flag, so the field is marked present
              // only when a value was actually read.
              result.hasPlatformCode = input.ReadInt32(ref result.platformCode_);
              break;
            }
            case 18: {
              result.hasPlatformId = input.ReadString(ref result.platformId_);
              break;
            }
            case 24: {
              result.hasOsCode = input.ReadInt32(ref result.osCode_);
              break;
            }
            case 32: {
              result.hasMarketCode = input.ReadInt32(ref result.marketCode_);
              break;
            }
            case 42: {
              result.hasPushToken = input.ReadString(ref result.pushToken_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasPlatformCode {
        get { return result.hasPlatformCode; }
      }
      public int PlatformCode {
        get { return result.PlatformCode; }
        set { SetPlatformCode(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the change lands on a private copy; the field is then marked
      /// present, and any int is accepted.
      /// </summary>
      public Builder SetPlatformCode(int value) {
        PrepareBuilder();
        result.hasPlatformCode = true;
        result.platformCode_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so HasPlatformCode then reads false and PlatformCode reads 0.
      /// </summary>
      public Builder ClearPlatformCode() {
        PrepareBuilder();
        result.hasPlatformCode = false;
        result.platformCode_ = 0;
        return this;
      }
      
      public bool HasPlatformId {
        get { return result.hasPlatformId; }
      }
      public string PlatformId {
        get { return result.PlatformId; }
        set { SetPlatformId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder as it was.
      /// </summary>
      public Builder SetPlatformId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlatformId = true;
        result.platformId_ = value;
        return this;
      }
      public Builder ClearPlatformId() {
        PrepareBuilder();
        result.hasPlatformId = false;
        result.platformId_ = "";
        return this;
      }
      
      public bool HasOsCode {
        get { return result.hasOsCode; }
      }
      public int OsCode {
        get { return result.OsCode; }
        set { SetOsCode(value); }
      }
      public Builder SetOsCode(int value) {
        PrepareBuilder();
        result.hasOsCode = true;
        result.osCode_ = value;
        return this;
      }
      public Builder ClearOsCode() {
        PrepareBuilder();
        result.hasOsCode = false;
        result.osCode_ = 0;
        return this;
      }
      
      public bool HasMarketCode {
        get { return result.hasMarketCode; }
      }
      public int MarketCode {
        get { return result.MarketCode; }
        set { SetMarketCode(value); }
      }
      public Builder SetMarketCode(int value) {
        PrepareBuilder();
        result.hasMarketCode = true;
        result.marketCode_ = value;
        return this;
      }
      public Builder ClearMarketCode() {
        PrepareBuilder();
        result.hasMarketCode = false;
        result.marketCode_ = 0;
        return this;
      }
      
      public bool HasPushToken {
        get { return result.hasPushToken; }
      }
      public string PushToken {
        get { return result.PushToken; }
        set { SetPushToken(value); }
      }
      /// <summary>
      /// As with PlatformId, null is rejected before any copy is made.
      /// </summary>
      public Builder SetPushToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPushToken = true;
        result.pushToken_ = value;
        return this;
      }
      public Builder ClearPushToken() {
        PrepareBuilder();
        result.hasPushToken = false;
        result.pushToken_ = "";
        return this;
      }
    }
    #endregion

    /// <summary>
    /// Field numbers on the wire; they must agree with _loginInfoFieldTags and with the numbers
    /// passed in WriteTo and CalcSerializedSize.
    /// </summary>
    public const int PlatformCodeFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with its value, because the value alone cannot tell an unset
    /// field from one set to its default.
    /// </summary>
    private bool hasPlatformCode;
    private int platformCode_;
   
    public const int PlatformIdFieldNumber = 2;
    private bool hasPlatformId;
    private string platformId_ = "";

    public const int OsCodeFieldNumber = 3;
    private bool hasOsCode;
    private int osCode_;
   
    public const int MarketCodeFieldNumber = 4;
    private bool hasMarketCode;
    private int marketCode_;

    public const int PushTokenFieldNumber = 5;
    private bool hasPushToken;
    private string pushToken_ = "";
      
    public bool HasPlatformCode {
      get { return hasPlatformCode; }
    }
    public int PlatformCode {
      get { return platformCode_; }
    }
    
    public bool HasPlatformId {
      get { return hasPlatformId; }
    }
    public string PlatformId {
      get { return platformId_; }
    }
    
    public bool HasOsCode {
      get { return hasOsCode; }
    }
    public int OsCode {
      get { return osCode_; }
    }
    
    public bool HasMarketCode {
      get { return hasMarketCode; }
    }
    public int MarketCode {
      get { return marketCode_; }
    }
    
    public bool HasPushToken {
      get { return hasPushToken; }
    }
    public string PushToken {
      get { return pushToken_; }
    }

    /// <summary>
    /// Only platform_code and platform_id are required; the other three may be absent. BuildPartial
    /// does not consult this, so a message lacking them can still be built that way.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPlatformCode) return false;
        if (!hasPlatformId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size is cached before writing. Fields go out in
    /// field-number order, and each name is taken from the sorted array, which is why the indexes
    /// run 2, 3, 1, 0, 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _loginInfoFieldNames;
      if (hasPlatformCode) {
        output.WriteInt32(1, field_names[2], PlatformCode);
      }
      if (hasPlatformId) {
        output.WriteString(2, field_names[3], PlatformId);
      }
      if (hasOsCode) {
        output.WriteInt32(3, field_names[1], OsCode);
      }
      if (hasMarketCode) {
        output.WriteInt32(4, field_names[0], MarketCode);
      }
      if (hasPushToken) {
        output.WriteString(5, field_names[4], PushToken);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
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
    /// Sums the encoded size of each present field and caches the total. For example, platform_code
    /// 5 costs one tag byte plus one varint byte, 2 in all. A four-character ASCII platform_id
    /// costs a tag byte, a length byte and 4 text bytes, 6 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPlatformCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PlatformCode);
      }
      if (hasPlatformId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, PlatformId);
      }
      if (hasOsCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, OsCode);
      }
      if (hasMarketCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MarketCode);
      }
      if (hasPushToken) {
        size += pb::CodedOutputStream.ComputeStringSize(5, PushToken);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, matching Equals, so equal
    /// messages hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPlatformCode) hash ^= platformCode_.GetHashCode();
      if (hasPlatformId) hash ^= platformId_.GetHashCode();
      if (hasOsCode) hash ^= osCode_.GetHashCode();
      if (hasMarketCode) hash ^= marketCode_.GetHashCode();
      if (hasPushToken) hash ^= pushToken_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal means the same fields are present with equal values; stored values of absent fields
    /// are ignored, and strings compare ordinally and case-sensitively.
    /// </summary>
    public override bool Equals(object obj) {
      LoginInfo other = obj as LoginInfo;
      if (other == null) return false;
      if (hasPlatformCode != other.hasPlatformCode || (hasPlatformCode && !platformCode_.Equals(other.platformCode_))) return false;
      if (hasPlatformId != other.hasPlatformId || (hasPlatformId && !platformId_.Equals(other.platformId_))) return false;
      if (hasOsCode != other.hasOsCode || (hasOsCode && !osCode_.Equals(other.osCode_))) return false;
      if (hasMarketCode != other.hasMarketCode || (hasMarketCode && !marketCode_.Equals(other.marketCode_))) return false;
      if (hasPushToken != other.hasPushToken || (hasPushToken && !pushToken_.Equals(other.pushToken_))) return false;
      return true;
    }

    /// <summary>
    /// Prints fields in field-number order; PrintField receives each has-flag with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("platform_code", hasPlatformCode, platformCode_, writer);
      PrintField("platform_id", hasPlatformId, platformId_, writer);
      PrintField("os_code", hasOsCode, osCode_, writer);
      PrintField("market_code", hasMarketCode, marketCode_, writer);
      PrintField("push_token", hasPushToken, pushToken_, writer);
    }
    #region MergeFrom various stream type variations
    /// <summary>
    /// Each overload parses through a fresh Builder and its MergeFrom; the Delimited forms first
    /// read a length prefix from the stream.
    /// </summary>
    public static LoginInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LoginInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LoginInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LoginInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LoginInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LoginInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LoginInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LoginInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LoginInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LoginInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Returns the same object unchanged; read-only state lives only in the builder's flag.
    /// </summary>
    private LoginInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it before its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LoginInfo prototype) {
      return new Builder(prototype);
    }
    
  }
  #endregion
  
}

#endregion Designer generated code
