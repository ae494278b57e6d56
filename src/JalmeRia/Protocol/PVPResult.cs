/*
 * Holds one result record as six optional int32 values, each with its own presence flag, and
 * provides a Builder that creates, edits and parses such records. Parsing always runs through a
 * Builder: each ParseFrom overload creates one, MergeFrom reads tags from the input into the
 * Builder's private result, and BuildParsed returns it. A Builder and the messages it hands out
 * can share one PVPResult instance; the setters and merges call PrepareBuilder to copy it before
 * the first write. Serializing emits only fields whose flag is set, and the encoded size is
 * computed once and cached on the instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612
#region Designer generated code

namespace JalmeRia.Protocol {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PVPResult : pb::GeneratedMessageLite<PVPResult, PVPResult.Builder> {
    /// <summary>
    /// Shared empty message that every new Builder starts from; MakeReadOnly returns the same
    /// object, so MergeFrom(PVPResult) can recognise it by reference and skip it.
    /// </summary>
    private static readonly PVPResult defaultInstance = new PVPResult().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it by name; _pVPResultFieldTags
    /// is parallel, so index 2 ("ranking_point") maps to tag 8, which is field 1 shifted left three
    /// bits with varint wire type 0.
    /// </summary>
    private static readonly string[] _pVPResultFieldNames = new string[] { "new_ranking", "old_ranking", "ranking_point", "straight_win_count", "straight_win_score", "win_score" };
    private static readonly uint[] _pVPResultFieldTags = new uint[] { 56, 48, 8, 16, 40, 32 };
  
    private PVPResult() { }
    static PVPResult() {
      // Reads Web.Descriptor and discards the comparison, which runs that class's static
      // initialisation before PVPResult is first used.
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    /// <summary>
    /// Field numbers are 1, 2, 4, 5, 6 and 7, with no field 3; each varint tag is the number times
    /// eight, for example field 7 gives tag 56.
    /// </summary>
    public const int RankingPointFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicitly set 0 is still written and
    /// compared, while an unset field reads as 0 and is skipped.
    /// </summary>
    private bool hasRankingPoint;
    private int rankingPoint_;
    
    public const int StraightWinCountFieldNumber = 2;
    private bool hasStraightWinCount;
    private int straightWinCount_;
    
    public const int WinScoreFieldNumber = 4;
    private bool hasWinScore;
    private int winScore_;
    
    public const int StraightWinScoreFieldNumber = 5;
    private bool hasStraightWinScore;
    private int straightWinScore_;
    
    public const int OldRankingFieldNumber = 6;
    private bool hasOldRanking;
    private int oldRanking_;
    
    public const int NewRankingFieldNumber = 7;
    private bool hasNewRanking;
    private int newRanking_;
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; CalcSerializedSize is the only code
    /// that stores into it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static PVPResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PVPResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PVPResult ThisMessage {
      get { return this; }
    }
    
    public bool HasRankingPoint {
      get { return hasRankingPoint; }
    }
    public int RankingPoint {
      get { return rankingPoint_; }
    }
    
    public bool HasStraightWinCount {
      get { return hasStraightWinCount; }
    }
    public int StraightWinCount {
      get { return straightWinCount_; }
    }
    
    public bool HasWinScore {
      get { return hasWinScore; }
    }
    public int WinScore {
      get { return winScore_; }
    }
    
    public bool HasStraightWinScore {
      get { return hasStraightWinScore; }
    }
    public int StraightWinScore {
      get { return straightWinScore_; }
    }
    
    public bool HasOldRanking {
      get { return hasOldRanking; }
    }
    public int OldRanking {
      get { return oldRanking_; }
    }
    
    public bool HasNewRanking {
      get { return hasNewRanking; }
    }
    public int NewRanking {
      get { return newRanking_; }
    }
    
    /// <summary>
    /// No field is checked here, so a message or Builder is always reported complete, whatever
    /// flags are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any bytes are written; the names passed next are
      // looked up in the sorted array, so field 1 uses index 2 and field 7 uses index 0.
      CalcSerializedSize();
      string[] field_names = _pVPResultFieldNames;
      if (hasRankingPoint) {
        output.WriteInt32(1, field_names[2], RankingPoint);
      }
      if (hasStraightWinCount) {
        output.WriteInt32(2, field_names[3], StraightWinCount);
      }
      if (hasWinScore) {
        output.WriteInt32(4, field_names[5], WinScore);
      }
      if (hasStraightWinScore) {
        output.WriteInt32(5, field_names[4], StraightWinScore);
      }
      if (hasOldRanking) {
        output.WriteInt32(6, field_names[1], OldRanking);
      }
      if (hasNewRanking) {
        output.WriteInt32(7, field_names[0], NewRanking);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached value when present; otherwise it falls through to the same
        // calculation WriteTo uses.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus varint length for each present field; only RankingPoint = 5 gives 1 + 1 = 2
    /// bytes, while OldRanking = -1 gives 1 + 10 = 11 bytes, because a negative int32 is encoded as
    /// ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRankingPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RankingPoint);
      }
      if (hasStraightWinCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, StraightWinCount);
      }
      if (hasWinScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, WinScore);
      }
      if (hasStraightWinScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, StraightWinScore);
      }
      if (hasOldRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, OldRanking);
      }
      if (hasNewRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, NewRanking);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the present values, so absent fields do not
      // affect the result, in line with Equals ignoring their values.
      int hash = GetType().GetHashCode();
      if (hasRankingPoint) hash ^= rankingPoint_.GetHashCode();
      if (hasStraightWinCount) hash ^= straightWinCount_.GetHashCode();
      if (hasWinScore) hash ^= winScore_.GetHashCode();
      if (hasStraightWinScore) hash ^= straightWinScore_.GetHashCode();
      if (hasOldRanking) hash ^= oldRanking_.GetHashCode();
      if (hasNewRanking) hash ^= newRanking_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and, for each present field,
    /// the values match; null or any other type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      PVPResult other = obj as PVPResult;
      if (other == null) return false;
      if (hasRankingPoint != other.hasRankingPoint || (hasRankingPoint && !rankingPoint_.Equals(other.rankingPoint_))) return false;
      if (hasStraightWinCount != other.hasStraightWinCount || (hasStraightWinCount && !straightWinCount_.Equals(other.straightWinCount_))) return false;
      if (hasWinScore != other.hasWinScore || (hasWinScore && !winScore_.Equals(other.winScore_))) return false;
      if (hasStraightWinScore != other.hasStraightWinScore || (hasStraightWinScore && !straightWinScore_.Equals(other.straightWinScore_))) return false;
      if (hasOldRanking != other.hasOldRanking || (hasOldRanking && !oldRanking_.Equals(other.oldRanking_))) return false;
      if (hasNewRanking != other.hasNewRanking || (hasNewRanking && !newRanking_.Equals(other.newRanking_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Uses the wire names rather than the C# property names, in field-number order.
      PrintField("ranking_point", hasRankingPoint, rankingPoint_, writer);
      PrintField("straight_win_count", hasStraightWinCount, straightWinCount_, writer);
      PrintField("win_score", hasWinScore, winScore_, writer);
      PrintField("straight_win_score", hasStraightWinScore, straightWinScore_, writer);
      PrintField("old_ranking", hasOldRanking, oldRanking_, writer);
      PrintField("new_ranking", hasNewRanking, newRanking_, writer);
    }
    
    public static PVPResult ParseFrom(pb::ByteString data) {
      // Each overload starts a fresh Builder, merges the whole input and builds; the
      // ExtensionRegistry variants pass the registry down to ParseUnknownField.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static PVPResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PVPResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static PVPResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PVPResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static PVPResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static PVPResult ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited input carries a varint length prefix before the message, so several messages can
      // be read one after another from the same stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PVPResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PVPResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static PVPResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; protection from later edits comes from the Builder's
    /// resultIsReadOnly flag rather than from any state in the message.
    /// </summary>
    private PVPResult MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when first written, so converting a
    /// message to a Builder and back without edits allocates nothing new.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PVPResult prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<PVPResult, Builder> {
      /// <summary>
      /// True while result may also be held elsewhere, as DefaultInstance, a clone source or an
      /// already built message; every write path must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private PVPResult result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(PVPResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: the flag is cleared before MergeFrom(original) runs, because MergeFrom
      /// and the setters it calls invoke PrepareBuilder again and would otherwise recurse forever.
      /// </summary>
      private PVPResult PrepareBuilder() {
        if (resultIsReadOnly) {
          PVPResult original = result;
          result = new PVPResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PVPResult MessageBeingBuilt {
        // Base-class code that writes into the message gets the copied, writable instance.
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Resets by pointing back at the shared empty message rather than zeroing fields, so the
      /// next write allocates a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result is shared again by the clone, since both will copy before writing; a
        // private result is copied through MergeFrom so the two Builders never write into one
        // object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override PVPResult DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.PVPResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it, so any later edit on this Builder copies first and the
      /// returned message keeps its values; building twice without edits returns the same object.
      /// </summary>
      public override PVPResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is PVPResult) {
          return MergeFrom((PVPResult) other);
        } else {
          // Messages of any other type are handed to the base class unchanged.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this Builder; for example, a Builder holding
      /// WinScore 10 merged with a message holding only NewRanking 3 ends with both WinScore 10 and
      /// NewRanking 3.
      /// </summary>
      public override Builder MergeFrom(PVPResult other) {
        if (other == global::JalmeRia.Protocol.PVPResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRankingPoint) {
          RankingPoint = other.RankingPoint;
        }
        if (other.HasStraightWinCount) {
          StraightWinCount = other.StraightWinCount;
        }
        if (other.HasWinScore) {
          WinScore = other.WinScore;
        }
        if (other.HasStraightWinScore) {
          StraightWinScore = other.StraightWinScore;
        }
        if (other.HasOldRanking) {
          OldRanking = other.OldRanking;
        }
        if (other.HasNewRanking) {
          NewRanking = other.NewRanking;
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
        // ReadTag returns false at the end of input, which ends the loop; a field that appears
        // more than once keeps its last value.
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that identify fields by name report tag 0 with a name, which is turned into the
          // numeric tag here; unrecognised names are passed on and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pVPResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pVPResultFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is never a valid field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested inside a group, so reading stops
              // and control returns to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32's return value becomes the presence flag, so a field is marked present
              // only when its value was actually read.
              result.hasRankingPoint = input.ReadInt32(ref result.rankingPoint_);
              break;
            }
            case 16: {
              result.hasStraightWinCount = input.ReadInt32(ref result.straightWinCount_);
              break;
            }
            case 32: {
              result.hasWinScore = input.ReadInt32(ref result.winScore_);
              break;
            }
            case 40: {
              result.hasStraightWinScore = input.ReadInt32(ref result.straightWinScore_);
              break;
            }
            case 48: {
              result.hasOldRanking = input.ReadInt32(ref result.oldRanking_);
              break;
            }
            case 56: {
              result.hasNewRanking = input.ReadInt32(ref result.newRanking_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly without copying, so reading never allocates; only setters and
      /// Clear methods call PrepareBuilder.
      /// </summary>
      public bool HasRankingPoint {
        get { return result.hasRankingPoint; }
      }
      public int RankingPoint {
        get { return result.RankingPoint; }
        set { SetRankingPoint(value); }
      }
      /// <summary>
      /// Returns the Builder so calls can be chained; setting a value, even 0, marks the field
      /// present.
      /// </summary>
      public Builder SetRankingPoint(int value) {
        PrepareBuilder();
        result.hasRankingPoint = true;
        result.rankingPoint_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes the value as well as the flag, so a cleared field reads as 0 and is left out of
      /// size, hash, equality and output.
      /// </summary>
      public Builder ClearRankingPoint() {
        PrepareBuilder();
        result.hasRankingPoint = false;
        result.rankingPoint_ = 0;
        return this;
      }
      
      public bool HasStraightWinCount {
        get { return result.hasStraightWinCount; }
      }
      public int StraightWinCount {
        get { return result.StraightWinCount; }
        set { SetStraightWinCount(value); }
      }
      /// <summary>
      /// Field 2 is written as tag 16 followed by the value as a varint.
      /// </summary>
      public Builder SetStraightWinCount(int value) {
        PrepareBuilder();
        result.hasStraightWinCount = true;
        result.straightWinCount_ = value;
        return this;
      }
      public Builder ClearStraightWinCount() {
        PrepareBuilder();
        result.hasStraightWinCount = false;
        result.straightWinCount_ = 0;
        return this;
      }
      
      public bool HasWinScore {
        get { return result.hasWinScore; }
      }
      public int WinScore {
        get { return result.WinScore; }
        set { SetWinScore(value); }
      }
      /// <summary>
      /// WinScore is field 4; since number 3 is unused, tags jump from 16 to 32.
      /// </summary>
      public Builder SetWinScore(int value) {
        PrepareBuilder();
        result.hasWinScore = true;
        result.winScore_ = value;
        return this;
      }
      public Builder ClearWinScore() {
        PrepareBuilder();
        result.hasWinScore = false;
        result.winScore_ = 0;
        return this;
      }
      
      public bool HasStraightWinScore {
        get { return result.hasStraightWinScore; }
      }
      public int StraightWinScore {
        get { return result.StraightWinScore; }
        set { SetStraightWinScore(value); }
      }
      public Builder SetStraightWinScore(int value) {
        PrepareBuilder();
        result.hasStraightWinScore = true;
        result.straightWinScore_ = value;
        return this;
      }
      public Builder ClearStraightWinScore() {
        PrepareBuilder();
        result.hasStraightWinScore = false;
        result.straightWinScore_ = 0;
        return this;
      }
      
      public bool HasOldRanking {
        get { return result.hasOldRanking; }
      }
      public int OldRanking {
        get { return result.OldRanking; }
        set { SetOldRanking(value); }
      }
      /// <summary>
      /// OldRanking and NewRanking are separate fields, so either may be present without the other.
      /// </summary>
      public Builder SetOldRanking(int value) {
        PrepareBuilder();
        result.hasOldRanking = true;
        result.oldRanking_ = value;
        return this;
      }
      public Builder ClearOldRanking() {
        PrepareBuilder();
        result.hasOldRanking = false;
        result.oldRanking_ = 0;
        return this;
      }
      
      public bool HasNewRanking {
        get { return result.hasNewRanking; }
      }
      public int NewRanking {
        get { return result.NewRanking; }
        set { SetNewRanking(value); }
      }
      /// <summary>
      /// Setting NewRanking to 0 still marks it present and adds 2 bytes to the output: tag 56 in
      /// one byte and the value in one.
      /// </summary>
      public Builder SetNewRanking(int value) {
        PrepareBuilder();
        result.hasNewRanking = true;
        result.newRanking_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, HasNewRanking is false, and building yields a message that compares equal
      /// to one where NewRanking was never set.
      /// </summary>
      public Builder ClearNewRanking() {
        PrepareBuilder();
        result.hasNewRanking = false;
        result.newRanking_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
