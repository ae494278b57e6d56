/*
 * Defines a protocol-buffers lite message with eight optional boolean flags (weapon, armor,
 * accessory, normal, rare, unique, hero, legend), together with its Builder. Each flag is stored
 * as a value field plus a has-field, so an explicit false can be told apart from an absent one.
 * Messages are created only through Builder, which shares an existing instance until the first
 * change and then copies it into a fresh SaleInfo. The static ParseFrom overloads feed bytes or
 * streams into a new builder, and WriteTo and SerializedSize emit and measure only the flags that
 * are present. The byte size is cached on first computation and never reset, so it stays correct
 * only because built instances are not written to afterwards.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
namespace JalmeRia.Protocol {
  
  
  /// <summary>
  /// Immutable once built: every field is written through a Builder that copies before mutating,
  /// and readers see only getters.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SaleInfo : GeneratedMessageLite<SaleInfo, SaleInfo.Builder> {
    /// <summary>
    /// Private, so new instances come only from the static default below and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private SaleInfo() {
    }
    /// <summary>
    /// The shared empty message: all has-flags false and all values false. MakeReadOnly returns the
    /// same object, so this is just a plain instance, and Builder.MergeFrom skips it by reference
    /// comparison.
    /// </summary>
    private static readonly SaleInfo defaultInstance = new SaleInfo().MakeReadOnly();
    /// <summary>
    /// Field numbers 1 to 8 match the numbers passed to WriteBool and ComputeBoolSize and, shifted
    /// left by three, the wire tags in the parse switch.
    /// </summary>
    public const int WeaponFieldNumber = 1;
    private bool hasWeapon;
    private bool weapon_;
    public const int ArmorFieldNumber = 2;
    private bool hasArmor;
    private bool armor_;
    public const int AccessoryFieldNumber = 3;
    private bool hasAccessory;
    private bool accessory_;
    public const int NormalFieldNumber = 4;
    private bool hasNormal;
    private bool normal_;
    public const int RareFieldNumber = 5;
    private bool hasRare;
    private bool rare_;
    public const int UniqueFieldNumber = 6;
    private bool hasUnique;
    private bool unique_;
    public const int HeroFieldNumber = 7;
    private bool hasHero;
    private bool hero_;
    public const int LegendFieldNumber = 8;
    private bool hasLegend;
    private bool legend_;
    
    /// <summary>
    /// The comparison result is discarded. Reading the Descriptor property forces the Web type's
    /// static initialisation to run before SaleInfo is first used.
    /// </summary>
    static SaleInfo() {
      object.ReferenceEquals(global::JalmeRia.Protocol.Web.Descriptor, null);
    }
    
    /// <summary>
    /// The names must stay in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch. Each tag sits at the same index as its name and equals field number
    /// times 8 with wire type 0: "accessory" at index 0 is field 3, so 3 * 8 = 24, and "weapon" at
    /// index 7 is field 1, so 8. A new field has to be inserted into both arrays at its sorted
    /// position.
    /// </summary>
    private static readonly string[] _saleInfoFieldNames = new string[] { "accessory", "armor", "hero", "legend", "normal", "rare", "unique", "weapon" };
    private static readonly uint[] _saleInfoFieldTags = new uint[] { 24, 16, 56, 64, 32, 40, 48, 8 };
    public static SaleInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SaleInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override SaleInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Weapon returns false both when it is unset and when it is set to false, so callers need
    /// HasWeapon to tell those two cases apart. The same pairing holds for the seven flags below.
    /// </summary>
    public bool HasWeapon {
      get { return hasWeapon; }
    }
    public bool Weapon {
      get { return weapon_; }
    }
    
    public bool HasArmor {
      get { return hasArmor; }
    }
    public bool Armor {
      get { return armor_; }
    }
    
    public bool HasAccessory {
      get { return hasAccessory; }
    }
    public bool Accessory {
      get { return accessory_; }
    }
    
    public bool HasNormal {
      get { return hasNormal; }
    }
    public bool Normal {
      get { return normal_; }
    }
    
    public bool HasRare {
      get { return hasRare; }
    }
    public bool Rare {
      get { return rare_; }
    }
    
    public bool HasUnique {
      get { return hasUnique; }
    }
    public bool Unique {
      get { return unique_; }
    }
    
    public bool HasHero {
      get { return hasHero; }
    }
    public bool Hero {
      get { return hero_; }
    }
    
    public bool HasLegend {
      get { return hasLegend; }
    }
    public bool Legend {
      get { return legend_; }
    }
    
    /// <summary>
    /// There are no required fields, so any combination of set and unset flags is a complete
    /// message.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Calling CalcSerializedSize first fills the size cache before any bytes are written. The
    /// field_names indices point into the alphabetical array, so index 7 is "weapon" and index 1 is
    /// "armor". Fields are written in field-number order, and unset flags are skipped.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _saleInfoFieldNames;
      if (hasWeapon) {
        output.WriteBool(1, field_names[7], Weapon);
      }
      if (hasArmor) {
        output.WriteBool(2, field_names[1], Armor);
      }
      if (hasAccessory) {
        output.WriteBool(3, field_names[0], Accessory);
      }
      if (hasNormal) {
        output.WriteBool(4, field_names[4], Normal);
      }
      if (hasRare) {
        output.WriteBool(5, field_names[5], Rare);
      }
      if (hasUnique) {
        output.WriteBool(6, field_names[6], Unique);
      }
      if (hasHero) {
        output.WriteBool(7, field_names[2], Hero);
      }
      if (hasLegend) {
        output.WriteBool(8, field_names[3], Legend);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A message with no flags set has a real size of 0, so 0 cannot
    /// serve as the marker.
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
    /// Each present flag adds ComputeBoolSize, which is one tag byte plus one value byte for field
    /// numbers this small. A message with all eight flags set therefore measures 16 bytes, and an
    /// empty one measures 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasWeapon) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, Weapon);
      }
      if (hasArmor) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Armor);
      }
      if (hasAccessory) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Accessory);
      }
      if (hasNormal) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, Normal);
      }
      if (hasRare) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, Rare);
      }
      if (hasUnique) {
        size += pb::CodedOutputStream.ComputeBoolSize(6, Unique);
      }
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, Hero);
      }
      if (hasLegend) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, Legend);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// bool.GetHashCode gives 1 for true and 0 for false, so a flag that is set to false leaves the
    /// hash unchanged and hashes like an unset one. Equals still tells them apart. The type's hash
    /// seeds the value so that an empty message hashes to something other than 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasWeapon) hash ^= weapon_.GetHashCode();
      if (hasArmor) hash ^= armor_.GetHashCode();
      if (hasAccessory) hash ^= accessory_.GetHashCode();
      if (hasNormal) hash ^= normal_.GetHashCode();
      if (hasRare) hash ^= rare_.GetHashCode();
      if (hasUnique) hash ^= unique_.GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      if (hasLegend) hash ^= legend_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each flag has the same presence on both sides and, where
    /// present, the same value. Values behind unset flags are not compared.
    /// </summary>
    public override bool Equals(object obj) {
      SaleInfo other = obj as SaleInfo;
      if (other == null) return false;
      if (hasWeapon != other.hasWeapon || (hasWeapon && !weapon_.Equals(other.weapon_))) return false;
      if (hasArmor != other.hasArmor || (hasArmor && !armor_.Equals(other.armor_))) return false;
      if (hasAccessory != other.hasAccessory || (hasAccessory && !accessory_.Equals(other.accessory_))) return false;
      if (hasNormal != other.hasNormal || (hasNormal && !normal_.Equals(other.normal_))) return false;
      if (hasRare != other.hasRare || (hasRare && !rare_.Equals(other.rare_))) return false;
      if (hasUnique != other.hasUnique || (hasUnique && !unique_.Equals(other.unique_))) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      if (hasLegend != other.hasLegend || (hasLegend && !legend_.Equals(other.legend_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, presence and value in field-number order, leaving it to PrintField
    /// to decide what gets written.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("weapon", hasWeapon, weapon_, writer);
      PrintField("armor", hasArmor, armor_, writer);
      PrintField("accessory", hasAccessory, accessory_, writer);
      PrintField("normal", hasNormal, normal_, writer);
      PrintField("rare", hasRare, rare_, writer);
      PrintField("unique", hasUnique, unique_, writer);
      PrintField("hero", hasHero, hero_, writer);
      PrintField("legend", hasLegend, legend_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a new builder,
    /// MergeFrom on the input, then BuildParsed. The overloads that take an ExtensionRegistry pass
    /// it through to MergeFrom.
    /// </summary>
    public static SaleInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static SaleInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SaleInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static SaleInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static SaleInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static SaleInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and then only that many bytes, so several
    /// messages can be read one after another from the same stream.
    /// </summary>
    public static SaleInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static SaleInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static SaleInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static SaleInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Protection against change comes from the builder's
    /// resultIsReadOnly flag, not from anything in the message itself.
    /// </summary>
    private SaleInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first setter or merge call, so ToBuilder
    /// costs nothing until a change is made.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SaleInfo prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result may point at a shared message, and PrepareBuilder replaces it
    /// with a private copy before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<SaleInfo, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// handed out by BuildPartial). In that state it must be copied before it is written.
      /// </summary>
      private bool resultIsReadOnly;
      private SaleInfo result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(SaleInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag has to be cleared before MergeFrom(original) runs. MergeFrom and the setters it
      /// calls each call PrepareBuilder again, and with the flag still true they would recurse
      /// without end. When original is the default instance, MergeFrom returns at once and leaves
      /// the new empty message in place.
      /// </summary>
      private SaleInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          SaleInfo original = result;
          result = new SaleInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override SaleInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance without allocating anything. The next change will
      /// copy it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders safely. A private one is copied field by
      /// field, so later changes to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override SaleInfo DefaultInstanceForType {
        get { return global::JalmeRia.Protocol.SaleInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and returns it, so any later setter on this builder copies first
      /// and the returned message stays unchanged. Calling it again without any change in between
      /// returns the same instance.
      /// </summary>
      public override SaleInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base class implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is SaleInfo) {
          return MergeFrom((SaleInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only flags present on other are copied, and they overwrite this builder's values. Example:
      /// if the builder holds Rare=true and other has only Weapon=false set, the result has Weapon
      /// set to false and still has Rare=true.
      /// </summary>
      public override Builder MergeFrom(SaleInfo other) {
        if (other == global::JalmeRia.Protocol.SaleInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWeapon) {
          Weapon = other.Weapon;
        }
        if (other.HasArmor) {
          Armor = other.Armor;
        }
        if (other.HasAccessory) {
          Accessory = other.Accessory;
        }
        if (other.HasNormal) {
          Normal = other.Normal;
        }
        if (other.HasRare) {
          Rare = other.Rare;
        }
        if (other.HasUnique) {
          Unique = other.Unique;
        }
        if (other.HasHero) {
          Hero = other.Hero;
        }
        if (other.HasLegend) {
          Legend = other.Legend;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. If a field occurs twice, the
      /// last value read wins. A known field number with a different wire type, for example tag 10
      /// (field 1, length-delimited), does not match any case and is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is resolved by name. For example, "rare" is found at
          // index 5, which maps to tag 40 and lands in that case below. Unknown names are skipped
          // as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_saleInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _saleInfoFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that has no name cannot be resolved, so the input is rejected.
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
              // ReadBool writes the value through the reference and returns whether one was read,
              // and that result becomes the has-flag.
              result.hasWeapon = input.ReadBool(ref result.weapon_);
              break;
            }
            case 16: {
              result.hasArmor = input.ReadBool(ref result.armor_);
              break;
            }
            case 24: {
              result.hasAccessory = input.ReadBool(ref result.accessory_);
              break;
            }
            case 32: {
              result.hasNormal = input.ReadBool(ref result.normal_);
              break;
            }
            case 40: {
              result.hasRare = input.ReadBool(ref result.rare_);
              break;
            }
            case 48: {
              result.hasUnique = input.ReadBool(ref result.unique_);
              break;
            }
            case 56: {
              result.hasHero = input.ReadBool(ref result.hero_);
              break;
            }
            case 64: {
              result.hasLegend = input.ReadBool(ref result.legend_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading never
      /// triggers a copy.
      /// </summary>
      public bool HasWeapon {
        get { return result.hasWeapon; }
      }
      public bool Weapon {
        get { return result.Weapon; }
        set { SetWeapon(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so that a shared or already-built message is never changed. The
      /// Weapon property setter goes through here as well.
      /// </summary>
      public Builder SetWeapon(bool value) {
        PrepareBuilder();
        result.hasWeapon = true;
        result.weapon_ = value;
        return this;
      }
      /// <summary>
      /// Resets both presence and value, so the message serialises as if the flag had never been
      /// set.
      /// </summary>
      public Builder ClearWeapon() {
        PrepareBuilder();
        result.hasWeapon = false;
        result.weapon_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 2, wire tag 16, follows the same set, clear and copy-before-write pattern.
      /// </summary>
      public bool HasArmor {
        get { return result.hasArmor; }
      }
      public bool Armor {
        get { return result.Armor; }
        set { SetArmor(value); }
      }
      public Builder SetArmor(bool value) {
        PrepareBuilder();
        result.hasArmor = true;
        result.armor_ = value;
        return this;
      }
      public Builder ClearArmor() {
        PrepareBuilder();
        result.hasArmor = false;
        result.armor_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 3, wire tag 24.
      /// </summary>
      public bool HasAccessory {
        get { return result.hasAccessory; }
      }
      public bool Accessory {
        get { return result.Accessory; }
        set { SetAccessory(value); }
      }
      public Builder SetAccessory(bool value) {
        PrepareBuilder();
        result.hasAccessory = true;
        result.accessory_ = value;
        return this;
      }
      public Builder ClearAccessory() {
        PrepareBuilder();
        result.hasAccessory = false;
        result.accessory_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 4, wire tag 32.
      /// </summary>
      public bool HasNormal {
        get { return result.hasNormal; }
      }
      public bool Normal {
        get { return result.Normal; }
        set { SetNormal(value); }
      }
      public Builder SetNormal(bool value) {
        PrepareBuilder();
        result.hasNormal = true;
        result.normal_ = value;
        return this;
      }
      public Builder ClearNormal() {
        PrepareBuilder();
        result.hasNormal = false;
        result.normal_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 5, wire tag 40.
      /// </summary>
      public bool HasRare {
        get { return result.hasRare; }
      }
      public bool Rare {
        get { return result.Rare; }
        set { SetRare(value); }
      }
      public Builder SetRare(bool value) {
        PrepareBuilder();
        result.hasRare = true;
        result.rare_ = value;
        return this;
      }
      public Builder ClearRare() {
        PrepareBuilder();
        result.hasRare = false;
        result.rare_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 6, wire tag 48.
      /// </summary>
      public bool HasUnique {
        get { return result.hasUnique; }
      }
      public bool Unique {
        get { return result.Unique; }
        set { SetUnique(value); }
      }
      public Builder SetUnique(bool value) {
        PrepareBuilder();
        result.hasUnique = true;
        result.unique_ = value;
        return this;
      }
      public Builder ClearUnique() {
        PrepareBuilder();
        result.hasUnique = false;
        result.unique_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 7, wire tag 56.
      /// </summary>
      public bool HasHero {
        get { return result.hasHero; }
      }
      public bool Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      public Builder SetHero(bool value) {
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = false;
        return this;
      }
      
      /// <summary>
      /// Field 8, wire tag 64, the highest field number, written last by WriteTo.
      /// </summary>
      public bool HasLegend {
        get { return result.hasLegend; }
      }
      public bool Legend {
        get { return result.Legend; }
        set { SetLegend(value); }
      }
      public Builder SetLegend(bool value) {
        PrepareBuilder();
        result.hasLegend = true;
        result.legend_ = value;
        return this;
      }
      public Builder ClearLegend() {
        PrepareBuilder();
        result.hasLegend = false;
        result.legend_ = false;
        return this;
      }
    }
  }
  
}
