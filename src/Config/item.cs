/*
 * Stores a versioned list of item records and converts it to and from the protobuf binary format,
 * using the layout of the other config tables: repeated Record as field 1, int64 version as field
 * 2. Each Record has 65 fields numbered 1 to 65: 57 int32 varints, four strings, one float and
 * three repeated int32 lists. Parsing goes from Parser to MergeFrom(CodedInputStream), which
 * dispatches on each full wire tag. Serialising pairs CalculateSize with WriteTo, which walk the
 * same fields in number order with the same zero and empty checks. Merging overwrites scalars only
 * with non-default values and appends to lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Config {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class item : pb::IMessage<item> {
    /// <summary>
    /// Shared by all parses. Each parse starts from a new empty item built by the factory, then
    /// MergeFrom(CodedInputStream) fills it.
    /// </summary>
    private static readonly pb::MessageParser<item> _parser = new pb::MessageParser<item>(() => new item());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<item> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of ConfigReflection's message list must be this message. Reflection and the JSON
      // text from ToString take their field list from it.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public item() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public item(item other) : this() {
      // The cloned list belongs to the copy alone, so adding or removing records on one item does
      // not affect the other. version_ is copied by value.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public item Clone() {
      return new item(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// 10 = (1 &lt;&lt; 3) | 2: field 1, length-delimited. Each Record is framed as tag 10 plus its
    /// byte length plus its fields, and the same codec reads such frames back through
    /// Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.item.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.item.Types.Record.Parser);
    /// <summary>
    /// Created once with the object and never reassigned, so Records is never null. Edits go
    /// through this list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.item.Types.Record> records_ = new pbc::RepeatedField<global::Config.item.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.item.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// 0 is the default and is treated as unset. WriteTo and GetHashCode skip it, and
    /// MergeFrom(item) does not copy it.
    /// </summary>
    private long version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as item);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(item other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both record lists must match element by element in order, using Record.Equals on each
      // pair.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always XORed in. Version is XORed in only when non-zero, matching what
      // WriteTo emits.
      hash ^= records_.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each record is written under tag 10 in list order, and an empty list writes nothing.
      // Version follows as tag 16 = (2 << 3) | 0 and a varint.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // One byte for tag 16 plus the varint size. Version 70000 needs three varint bytes, so it
        // adds 4, and a negative Version adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(item other) {
      if (other == null) {
        return;
      }
      // Records from other are appended, not matched or replaced by Id, so merging the same table
      // twice duplicates every row. A zero Version in other keeps the current one.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at end of input, which ends the loop. Any tag other than 10 or 16 is
      // skipped and not stored. Several tag-10 runs accumulate in order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the item message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One item row. Fields 1 to 15 have one-byte tags and fields 16 to 65 have two-byte tags,
      /// which is why CalculateSize adds 1 for the first group and 2 for the rest. Every scalar
      /// treats its default (0, 0F or the empty string) as unset: such values are not written, not
      /// hashed and not copied by MergeFrom(Record).
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Config.item.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record(Record other) : this() {
          // Copies every scalar and string field by value. Strings are immutable, so sharing the
          // reference cannot change the source. The three repeated lists are cloned further down,
          // so each copy owns its own lists.
          id_ = other.id_;
          itemType_ = other.itemType_;
          groupId_ = other.groupId_;
          curStar_ = other.curStar_;
          maxStar_ = other.maxStar_;
          lootQuality_ = other.lootQuality_;
          isOpen_ = other.isOpen_;
          name_ = other.name_;
          des_ = other.des_;
          spineResName_ = other.spineResName_;
          resName_ = other.resName_;
          show100_ = other.show100_;
          bigShow100_ = other.bigShow100_;
          elementType_ = other.elementType_;
          tagHerotype_ = other.tagHerotype_;
          tagHerorace_ = other.tagHerorace_;
          tagHerosub_ = other.tagHerosub_;
          quality_ = other.quality_;
          itemValue_ = other.itemValue_;
          atkBase100_ = other.atkBase100_;
          recBase100_ = other.recBase100_;
          hpBase100_ = other.hpBase100_;
          pwrBase100_ = other.pwrBase100_;
          atkAdd100_ = other.atkAdd100_;
          recAdd100_ = other.recAdd100_;
          hpAdd100_ = other.hpAdd100_;
          pwrAdd100_ = other.pwrAdd100_;
          atkMonster100_ = other.atkMonster100_;
          hpMonster100_ = other.hpMonster100_;
          recMonster100_ = other.recMonster100_;
          monsterCd_ = other.monsterCd_;
          expMult100_ = other.expMult100_;
          expProvide_ = other.expProvide_;
          sellType_ = other.sellType_;
          sellId_ = other.sellId_;
          condTagHerotype_ = other.condTagHerotype_;
          condTagHerorace_ = other.condTagHerorace_;
          condTagHerosub_ = other.condTagHerosub_;
          condElement_ = other.condElement_;
          condCampaignType_ = other.condCampaignType_;
          battleSkillId_ = other.battleSkillId_;
          leadSkillId_ = other.leadSkillId_;
          psSkillId1_ = other.psSkillId1_;
          psSkillId2_ = other.psSkillId2_;
          psSkillId3_ = other.psSkillId3_;
          psSkillId4_ = other.psSkillId4_;
          psSkillId5_ = other.psSkillId5_;
          psSkillId6_ = other.psSkillId6_;
          psSkillIds_ = other.psSkillIds_.Clone();
          awakenBase_ = other.awakenBase_;
          materialGeneral_ = other.materialGeneral_;
          materialId1_ = other.materialId1_;
          materialId2_ = other.materialId2_;
          materialId3_ = other.materialId3_;
          materialId4_ = other.materialId4_;
          materialId5_ = other.materialId5_;
          materialId6_ = other.materialId6_;
          materialNum1_ = other.materialNum1_;
          materialNum2_ = other.materialNum2_;
          materialNum3_ = other.materialNum3_;
          materialNum4_ = other.materialNum4_;
          materialNum5_ = other.materialNum5_;
          materialNum6_ = other.materialNum6_;
          // The two material lists are cloned separately. Nothing in this class ties their lengths
          // together, so a copy keeps whatever pairing the source had.
          materialIds_ = other.materialIds_.Clone();
          materialNums_ = other.materialNums_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          // Returns a new Record through the copy constructor, with its own lists, so the original
          // can then be changed without affecting the clone.
          return new Record(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Field 1, written with tag 8. Like every int32 here, zero means unset and is never
        /// written.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "item_type" field.</summary>
        public const int ItemTypeFieldNumber = 2;
        private int itemType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemType {
          get { return itemType_; }
          set {
            itemType_ = value;
          }
        }

        /// <summary>Field number for the "group_id" field.</summary>
        public const int GroupIdFieldNumber = 3;
        private int groupId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GroupId {
          get { return groupId_; }
          set {
            groupId_ = value;
          }
        }

        /// <summary>Field number for the "cur_star" field.</summary>
        public const int CurStarFieldNumber = 4;
        private int curStar_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurStar {
          get { return curStar_; }
          set {
            curStar_ = value;
          }
        }

        /// <summary>Field number for the "max_star" field.</summary>
        public const int MaxStarFieldNumber = 5;
        private int maxStar_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxStar {
          get { return maxStar_; }
          set {
            maxStar_ = value;
          }
        }

        /// <summary>Field number for the "loot_quality" field.</summary>
        public const int LootQualityFieldNumber = 6;
        private int lootQuality_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LootQuality {
          get { return lootQuality_; }
          set {
            lootQuality_ = value;
          }
        }

        /// <summary>Field number for the "is_open" field.</summary>
        public const int IsOpenFieldNumber = 7;
        private int isOpen_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsOpen {
          get { return isOpen_; }
          set {
            isOpen_ = value;
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 8;
        /// <summary>
        /// Starts as the empty string rather than null, so the Length checks in GetHashCode,
        /// WriteTo, CalculateSize and MergeFrom never meet null. An empty Name counts as unset and
        /// is not written.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            // CheckNotNull throws ArgumentNullException for null and otherwise returns the value,
            // keeping the non-null rule that Des, SpineResName and ResName share. Clear a string
            // by assigning "" instead.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "des" field.</summary>
        public const int DesFieldNumber = 9;
        private string des_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Des {
          get { return des_; }
          set {
            des_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "spine_res_name" field.</summary>
        public const int SpineResNameFieldNumber = 10;
        private string spineResName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string SpineResName {
          get { return spineResName_; }
          set {
            spineResName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "res_name" field.</summary>
        public const int ResNameFieldNumber = 11;
        private string resName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ResName {
          get { return resName_; }
          set {
            resName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "show100" field.</summary>
        public const int Show100FieldNumber = 12;
        private int show100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Show100 {
          get { return show100_; }
          set {
            show100_ = value;
          }
        }

        /// <summary>Field number for the "big_show100" field.</summary>
        public const int BigShow100FieldNumber = 13;
        private int bigShow100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BigShow100 {
          get { return bigShow100_; }
          set {
            bigShow100_ = value;
          }
        }

        /// <summary>Field number for the "element_type" field.</summary>
        public const int ElementTypeFieldNumber = 14;
        private int elementType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ElementType {
          get { return elementType_; }
          set {
            elementType_ = value;
          }
        }

        /// <summary>Field number for the "tag_herotype" field.</summary>
        public const int TagHerotypeFieldNumber = 15;
        private int tagHerotype_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TagHerotype {
          get { return tagHerotype_; }
          set {
            tagHerotype_ = value;
          }
        }

        /// <summary>Field number for the "tag_herorace" field.</summary>
        public const int TagHeroraceFieldNumber = 16;
        private int tagHerorace_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TagHerorace {
          get { return tagHerorace_; }
          set {
            tagHerorace_ = value;
          }
        }

        /// <summary>Field number for the "tag_herosub" field.</summary>
        public const int TagHerosubFieldNumber = 17;
        private int tagHerosub_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TagHerosub {
          get { return tagHerosub_; }
          set {
            tagHerosub_ = value;
          }
        }

        /// <summary>Field number for the "quality" field.</summary>
        public const int QualityFieldNumber = 18;
        private int quality_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Quality {
          get { return quality_; }
          set {
            quality_ = value;
          }
        }

        /// <summary>Field number for the "item_value" field.</summary>
        public const int ItemValueFieldNumber = 19;
        /// <summary>
        /// The only floating-point field. As field 19 it is written as four fixed bytes, not a
        /// varint. Both 0F and -0F count as unset, because -0F != 0F is false in C#, so a negative
        /// zero reads back as positive zero.
        /// </summary>
        private float itemValue_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ItemValue {
          get { return itemValue_; }
          set {
            itemValue_ = value;
          }
        }

        /// <summary>Field number for the "atk_base100" field.</summary>
        public const int AtkBase100FieldNumber = 20;
        private int atkBase100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AtkBase100 {
          get { return atkBase100_; }
          set {
            atkBase100_ = value;
          }
        }

        /// <summary>Field number for the "rec_base100" field.</summary>
        public const int RecBase100FieldNumber = 21;
        private int recBase100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RecBase100 {
          get { return recBase100_; }
          set {
            recBase100_ = value;
          }
        }

        /// <summary>Field number for the "hp_base100" field.</summary>
        public const int HpBase100FieldNumber = 22;
        private int hpBase100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HpBase100 {
          get { return hpBase100_; }
          set {
            hpBase100_ = value;
          }
        }

        /// <summary>Field number for the "pwr_base100" field.</summary>
        public const int PwrBase100FieldNumber = 23;
        private int pwrBase100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PwrBase100 {
          get { return pwrBase100_; }
          set {
            pwrBase100_ = value;
          }
        }

        /// <summary>Field number for the "atk_add100" field.</summary>
        public const int AtkAdd100FieldNumber = 24;
        private int atkAdd100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AtkAdd100 {
          get { return atkAdd100_; }
          set {
            atkAdd100_ = value;
          }
        }

        /// <summary>Field number for the "rec_add100" field.</summary>
        public const int RecAdd100FieldNumber = 25;
        private int recAdd100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RecAdd100 {
          get { return recAdd100_; }
          set {
            recAdd100_ = value;
          }
        }

        /// <summary>Field number for the "hp_add100" field.</summary>
        public const int HpAdd100FieldNumber = 26;
        private int hpAdd100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HpAdd100 {
          get { return hpAdd100_; }
          set {
            hpAdd100_ = value;
          }
        }

        /// <summary>Field number for the "pwr_add100" field.</summary>
        public const int PwrAdd100FieldNumber = 27;
        private int pwrAdd100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PwrAdd100 {
          get { return pwrAdd100_; }
          set {
            pwrAdd100_ = value;
          }
        }

        /// <summary>Field number for the "atk_monster100" field.</summary>
        public const int AtkMonster100FieldNumber = 28;
        private int atkMonster100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AtkMonster100 {
          get { return atkMonster100_; }
          set {
            atkMonster100_ = value;
          }
        }

        /// <summary>Field number for the "hp_monster100" field.</summary>
        public const int HpMonster100FieldNumber = 29;
        private int hpMonster100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HpMonster100 {
          get { return hpMonster100_; }
          set {
            hpMonster100_ = value;
          }
        }

        /// <summary>Field number for the "rec_monster100" field.</summary>
        public const int RecMonster100FieldNumber = 30;
        private int recMonster100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RecMonster100 {
          get { return recMonster100_; }
          set {
            recMonster100_ = value;
          }
        }

        /// <summary>Field number for the "monster_cd" field.</summary>
        public const int MonsterCdFieldNumber = 31;
        private int monsterCd_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MonsterCd {
          get { return monsterCd_; }
          set {
            monsterCd_ = value;
          }
        }

        /// <summary>Field number for the "exp_mult100" field.</summary>
        public const int ExpMult100FieldNumber = 32;
        private int expMult100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ExpMult100 {
          get { return expMult100_; }
          set {
            expMult100_ = value;
          }
        }

        /// <summary>Field number for the "exp_provide" field.</summary>
        public const int ExpProvideFieldNumber = 33;
        private int expProvide_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ExpProvide {
          get { return expProvide_; }
          set {
            expProvide_ = value;
          }
        }

        /// <summary>Field number for the "sell_type" field.</summary>
        public const int SellTypeFieldNumber = 34;
        private int sellType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SellType {
          get { return sellType_; }
          set {
            sellType_ = value;
          }
        }

        /// <summary>Field number for the "sell_id" field.</summary>
        public const int SellIdFieldNumber = 35;
        private int sellId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SellId {
          get { return sellId_; }
          set {
            sellId_ = value;
          }
        }

        /// <summary>Field number for the "cond_tag_herotype" field.</summary>
        public const int CondTagHerotypeFieldNumber = 36;
        private int condTagHerotype_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondTagHerotype {
          get { return condTagHerotype_; }
          set {
            condTagHerotype_ = value;
          }
        }

        /// <summary>Field number for the "cond_tag_herorace" field.</summary>
        public const int CondTagHeroraceFieldNumber = 37;
        private int condTagHerorace_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondTagHerorace {
          get { return condTagHerorace_; }
          set {
            condTagHerorace_ = value;
          }
        }

        /// <summary>Field number for the "cond_tag_herosub" field.</summary>
        public const int CondTagHerosubFieldNumber = 38;
        private int condTagHerosub_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondTagHerosub {
          get { return condTagHerosub_; }
          set {
            condTagHerosub_ = value;
          }
        }

        /// <summary>Field number for the "cond_element" field.</summary>
        public const int CondElementFieldNumber = 39;
        private int condElement_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondElement {
          get { return condElement_; }
          set {
            condElement_ = value;
          }
        }

        /// <summary>Field number for the "cond_campaign_type" field.</summary>
        public const int CondCampaignTypeFieldNumber = 40;
        private int condCampaignType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondCampaignType {
          get { return condCampaignType_; }
          set {
            condCampaignType_ = value;
          }
        }

        /// <summary>Field number for the "battle_skill_id" field.</summary>
        public const int BattleSkillIdFieldNumber = 41;
        private int battleSkillId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BattleSkillId {
          get { return battleSkillId_; }
          set {
            battleSkillId_ = value;
          }
        }

        /// <summary>Field number for the "lead_skill_id" field.</summary>
        public const int LeadSkillIdFieldNumber = 42;
        private int leadSkillId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LeadSkillId {
          get { return leadSkillId_; }
          set {
            leadSkillId_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_id1" field.</summary>
        public const int PsSkillId1FieldNumber = 43;
        private int psSkillId1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PsSkillId1 {
          get { return psSkillId1_; }
          set {
            psSkillId1_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_id2" field.</summary>
        public const int PsSkillId2FieldNumber = 44;
        private int psSkillId2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PsSkillId2 {
          get { return psSkillId2_; }
          set {
            psSkillId2_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_id3" field.</summary>
        public const int PsSkillId3FieldNumber = 45;
        private int psSkillId3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PsSkillId3 {
          get { return psSkillId3_; }
          set {
            psSkillId3_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_id4" field.</summary>
        public const int PsSkillId4FieldNumber = 46;
        private int psSkillId4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PsSkillId4 {
          get { return psSkillId4_; }
          set {
            psSkillId4_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_id5" field.</summary>
        public const int PsSkillId5FieldNumber = 47;
        private int psSkillId5_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PsSkillId5 {
          get { return psSkillId5_; }
          set {
            psSkillId5_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_id6" field.</summary>
        public const int PsSkillId6FieldNumber = 48;
        private int psSkillId6_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PsSkillId6 {
          get { return psSkillId6_; }
          set {
            psSkillId6_ = value;
          }
        }

        /// <summary>Field number for the "ps_skill_ids" field.</summary>
        public const int PsSkillIdsFieldNumber = 49;
        /// <summary>
        /// 394 = (49 &lt;&lt; 3) | 2, so PsSkillIds is written packed: one tag, one length, then
        /// every value as a varint. Parsing also accepts the unpacked tag 392, which carries one
        /// value per tag.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_psSkillIds_codec
            = pb::FieldCodec.ForInt32(394);
        /// <summary>
        /// A readonly list owned by the record and filled through PsSkillIds. As field 49 it is
        /// written between PsSkillId6 (field 48) and AwakenBase (field 50).
        /// </summary>
        private readonly pbc::RepeatedField<int> psSkillIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> PsSkillIds {
          get { return psSkillIds_; }
        }

        /// <summary>Field number for the "awaken_base" field.</summary>
        public const int AwakenBaseFieldNumber = 50;
        private int awakenBase_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AwakenBase {
          get { return awakenBase_; }
          set {
            awakenBase_ = value;
          }
        }

        /// <summary>Field number for the "material_general" field.</summary>
        public const int MaterialGeneralFieldNumber = 51;
        private int materialGeneral_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialGeneral {
          get { return materialGeneral_; }
          set {
            materialGeneral_ = value;
          }
        }

        /// <summary>Field number for the "material_id1" field.</summary>
        public const int MaterialId1FieldNumber = 52;
        private int materialId1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialId1 {
          get { return materialId1_; }
          set {
            materialId1_ = value;
          }
        }

        /// <summary>Field number for the "material_id2" field.</summary>
        public const int MaterialId2FieldNumber = 53;
        private int materialId2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialId2 {
          get { return materialId2_; }
          set {
            materialId2_ = value;
          }
        }

        /// <summary>Field number for the "material_id3" field.</summary>
        public const int MaterialId3FieldNumber = 54;
        private int materialId3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialId3 {
          get { return materialId3_; }
          set {
            materialId3_ = value;
          }
        }

        /// <summary>Field number for the "material_id4" field.</summary>
        public const int MaterialId4FieldNumber = 55;
        private int materialId4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialId4 {
          get { return materialId4_; }
          set {
            materialId4_ = value;
          }
        }

        /// <summary>Field number for the "material_id5" field.</summary>
        public const int MaterialId5FieldNumber = 56;
        private int materialId5_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialId5 {
          get { return materialId5_; }
          set {
            materialId5_ = value;
          }
        }

        /// <summary>Field number for the "material_id6" field.</summary>
        public const int MaterialId6FieldNumber = 57;
        private int materialId6_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialId6 {
          get { return materialId6_; }
          set {
            materialId6_ = value;
          }
        }

        /// <summary>Field number for the "material_num1" field.</summary>
        public const int MaterialNum1FieldNumber = 58;
        private int materialNum1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialNum1 {
          get { return materialNum1_; }
          set {
            materialNum1_ = value;
          }
        }

        /// <summary>Field number for the "material_num2" field.</summary>
        public const int MaterialNum2FieldNumber = 59;
        private int materialNum2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialNum2 {
          get { return materialNum2_; }
          set {
            materialNum2_ = value;
          }
        }

        /// <summary>Field number for the "material_num3" field.</summary>
        public const int MaterialNum3FieldNumber = 60;
        private int materialNum3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialNum3 {
          get { return materialNum3_; }
          set {
            materialNum3_ = value;
          }
        }

        /// <summary>Field number for the "material_num4" field.</summary>
        public const int MaterialNum4FieldNumber = 61;
        private int materialNum4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialNum4 {
          get { return materialNum4_; }
          set {
            materialNum4_ = value;
          }
        }

        /// <summary>Field number for the "material_num5" field.</summary>
        public const int MaterialNum5FieldNumber = 62;
        private int materialNum5_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialNum5 {
          get { return materialNum5_; }
          set {
            materialNum5_ = value;
          }
        }

        /// <summary>Field number for the "material_num6" field.</summary>
        public const int MaterialNum6FieldNumber = 63;
        private int materialNum6_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaterialNum6 {
          get { return materialNum6_; }
          set {
            materialNum6_ = value;
          }
        }

        /// <summary>Field number for the "material_ids" field.</summary>
        public const int MaterialIdsFieldNumber = 64;
        /// <summary>
        /// 514 = (64 &lt;&lt; 3) | 2: field 64, packed. Its codec turns the whole list into one
        /// length-delimited block of varints.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_materialIds_codec
            = pb::FieldCodec.ForInt32(514);
        /// <summary>
        /// Created with the record and never replaced, so MaterialIds is always a usable, possibly
        /// empty, list.
        /// </summary>
        private readonly pbc::RepeatedField<int> materialIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> MaterialIds {
          get { return materialIds_; }
        }

        /// <summary>Field number for the "material_nums" field.</summary>
        public const int MaterialNumsFieldNumber = 65;
        /// <summary>
        /// 522 = (65 &lt;&lt; 3) | 2: field 65, packed like MaterialIds, and the last field in the
        /// record.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_materialNums_codec
            = pb::FieldCodec.ForInt32(522);
        /// <summary>
        /// A separate list from materialIds_. Nothing here keeps the two the same length, so code
        /// that reads them as pairs has to check the counts itself.
        /// </summary>
        private readonly pbc::RepeatedField<int> materialNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> MaterialNums {
          get { return materialNums_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // For any argument that is not a Record, as yields null, and the typed overload then
          // returns false.
          return Equals(other as Record);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Record other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares fields in number order and returns at the first difference. Every scalar,
          // string and list must match for two records to be equal.
          if (Id != other.Id) return false;
          if (ItemType != other.ItemType) return false;
          if (GroupId != other.GroupId) return false;
          if (CurStar != other.CurStar) return false;
          if (MaxStar != other.MaxStar) return false;
          if (LootQuality != other.LootQuality) return false;
          if (IsOpen != other.IsOpen) return false;
          // String != compares characters ordinally, so names that differ only in letter case are
          // unequal.
          if (Name != other.Name) return false;
          if (Des != other.Des) return false;
          if (SpineResName != other.SpineResName) return false;
          if (ResName != other.ResName) return false;
          if (Show100 != other.Show100) return false;
          if (BigShow100 != other.BigShow100) return false;
          if (ElementType != other.ElementType) return false;
          if (TagHerotype != other.TagHerotype) return false;
          if (TagHerorace != other.TagHerorace) return false;
          if (TagHerosub != other.TagHerosub) return false;
          if (Quality != other.Quality) return false;
          // float != treats 0F and -0F as equal, which matches GetHashCode skipping both.
          if (ItemValue != other.ItemValue) return false;
          if (AtkBase100 != other.AtkBase100) return false;
          if (RecBase100 != other.RecBase100) return false;
          if (HpBase100 != other.HpBase100) return false;
          if (PwrBase100 != other.PwrBase100) return false;
          if (AtkAdd100 != other.AtkAdd100) return false;
          if (RecAdd100 != other.RecAdd100) return false;
          if (HpAdd100 != other.HpAdd100) return false;
          if (PwrAdd100 != other.PwrAdd100) return false;
          if (AtkMonster100 != other.AtkMonster100) return false;
          if (HpMonster100 != other.HpMonster100) return false;
          if (RecMonster100 != other.RecMonster100) return false;
          if (MonsterCd != other.MonsterCd) return false;
          if (ExpMult100 != other.ExpMult100) return false;
          if (ExpProvide != other.ExpProvide) return false;
          if (SellType != other.SellType) return false;
          if (SellId != other.SellId) return false;
          if (CondTagHerotype != other.CondTagHerotype) return false;
          if (CondTagHerorace != other.CondTagHerorace) return false;
          if (CondTagHerosub != other.CondTagHerosub) return false;
          if (CondElement != other.CondElement) return false;
          if (CondCampaignType != other.CondCampaignType) return false;
          if (BattleSkillId != other.BattleSkillId) return false;
          if (LeadSkillId != other.LeadSkillId) return false;
          if (PsSkillId1 != other.PsSkillId1) return false;
          if (PsSkillId2 != other.PsSkillId2) return false;
          if (PsSkillId3 != other.PsSkillId3) return false;
          if (PsSkillId4 != other.PsSkillId4) return false;
          if (PsSkillId5 != other.PsSkillId5) return false;
          if (PsSkillId6 != other.PsSkillId6) return false;
          // Lists are equal only with the same count and equal elements in the same positions, so
          // [1, 2] and [2, 1] differ.
          if(!psSkillIds_.Equals(other.psSkillIds_)) return false;
          if (AwakenBase != other.AwakenBase) return false;
          if (MaterialGeneral != other.MaterialGeneral) return false;
          if (MaterialId1 != other.MaterialId1) return false;
          if (MaterialId2 != other.MaterialId2) return false;
          if (MaterialId3 != other.MaterialId3) return false;
          if (MaterialId4 != other.MaterialId4) return false;
          if (MaterialId5 != other.MaterialId5) return false;
          if (MaterialId6 != other.MaterialId6) return false;
          if (MaterialNum1 != other.MaterialNum1) return false;
          if (MaterialNum2 != other.MaterialNum2) return false;
          if (MaterialNum3 != other.MaterialNum3) return false;
          if (MaterialNum4 != other.MaterialNum4) return false;
          if (MaterialNum5 != other.MaterialNum5) return false;
          if (MaterialNum6 != other.MaterialNum6) return false;
          if(!materialIds_.Equals(other.materialIds_)) return false;
          if(!materialNums_.Equals(other.materialNums_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Each non-default field XORs its hash into the start value 1. int hashes are the values
          // themselves, so equal fields cancel: MaterialId1 = 7 and MaterialId2 = 7 leave the hash
          // as if both were 0.
          if (Id != 0) hash ^= Id.GetHashCode();
          if (ItemType != 0) hash ^= ItemType.GetHashCode();
          if (GroupId != 0) hash ^= GroupId.GetHashCode();
          if (CurStar != 0) hash ^= CurStar.GetHashCode();
          if (MaxStar != 0) hash ^= MaxStar.GetHashCode();
          if (LootQuality != 0) hash ^= LootQuality.GetHashCode();
          if (IsOpen != 0) hash ^= IsOpen.GetHashCode();
          // Strings are mixed in only when non-empty, the same test WriteTo uses to leave them
          // out.
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Des.Length != 0) hash ^= Des.GetHashCode();
          if (SpineResName.Length != 0) hash ^= SpineResName.GetHashCode();
          if (ResName.Length != 0) hash ^= ResName.GetHashCode();
          if (Show100 != 0) hash ^= Show100.GetHashCode();
          if (BigShow100 != 0) hash ^= BigShow100.GetHashCode();
          if (ElementType != 0) hash ^= ElementType.GetHashCode();
          if (TagHerotype != 0) hash ^= TagHerotype.GetHashCode();
          if (TagHerorace != 0) hash ^= TagHerorace.GetHashCode();
          if (TagHerosub != 0) hash ^= TagHerosub.GetHashCode();
          if (Quality != 0) hash ^= Quality.GetHashCode();
          // -0F fails the != 0F test just like 0F, so both zeros are skipped and hash alike, as
          // Equals requires.
          if (ItemValue != 0F) hash ^= ItemValue.GetHashCode();
          if (AtkBase100 != 0) hash ^= AtkBase100.GetHashCode();
          if (RecBase100 != 0) hash ^= RecBase100.GetHashCode();
          if (HpBase100 != 0) hash ^= HpBase100.GetHashCode();
          if (PwrBase100 != 0) hash ^= PwrBase100.GetHashCode();
          if (AtkAdd100 != 0) hash ^= AtkAdd100.GetHashCode();
          if (RecAdd100 != 0) hash ^= RecAdd100.GetHashCode();
          if (HpAdd100 != 0) hash ^= HpAdd100.GetHashCode();
          if (PwrAdd100 != 0) hash ^= PwrAdd100.GetHashCode();
          if (AtkMonster100 != 0) hash ^= AtkMonster100.GetHashCode();
          if (HpMonster100 != 0) hash ^= HpMonster100.GetHashCode();
          if (RecMonster100 != 0) hash ^= RecMonster100.GetHashCode();
          if (MonsterCd != 0) hash ^= MonsterCd.GetHashCode();
          if (ExpMult100 != 0) hash ^= ExpMult100.GetHashCode();
          if (ExpProvide != 0) hash ^= ExpProvide.GetHashCode();
          if (SellType != 0) hash ^= SellType.GetHashCode();
          if (SellId != 0) hash ^= SellId.GetHashCode();
          if (CondTagHerotype != 0) hash ^= CondTagHerotype.GetHashCode();
          if (CondTagHerorace != 0) hash ^= CondTagHerorace.GetHashCode();
          if (CondTagHerosub != 0) hash ^= CondTagHerosub.GetHashCode();
          if (CondElement != 0) hash ^= CondElement.GetHashCode();
          if (CondCampaignType != 0) hash ^= CondCampaignType.GetHashCode();
          if (BattleSkillId != 0) hash ^= BattleSkillId.GetHashCode();
          if (LeadSkillId != 0) hash ^= LeadSkillId.GetHashCode();
          if (PsSkillId1 != 0) hash ^= PsSkillId1.GetHashCode();
          if (PsSkillId2 != 0) hash ^= PsSkillId2.GetHashCode();
          if (PsSkillId3 != 0) hash ^= PsSkillId3.GetHashCode();
          if (PsSkillId4 != 0) hash ^= PsSkillId4.GetHashCode();
          if (PsSkillId5 != 0) hash ^= PsSkillId5.GetHashCode();
          if (PsSkillId6 != 0) hash ^= PsSkillId6.GetHashCode();
          // Lists have no skip test and are always mixed in, whether empty or not.
          hash ^= psSkillIds_.GetHashCode();
          if (AwakenBase != 0) hash ^= AwakenBase.GetHashCode();
          if (MaterialGeneral != 0) hash ^= MaterialGeneral.GetHashCode();
          if (MaterialId1 != 0) hash ^= MaterialId1.GetHashCode();
          if (MaterialId2 != 0) hash ^= MaterialId2.GetHashCode();
          if (MaterialId3 != 0) hash ^= MaterialId3.GetHashCode();
          if (MaterialId4 != 0) hash ^= MaterialId4.GetHashCode();
          if (MaterialId5 != 0) hash ^= MaterialId5.GetHashCode();
          if (MaterialId6 != 0) hash ^= MaterialId6.GetHashCode();
          if (MaterialNum1 != 0) hash ^= MaterialNum1.GetHashCode();
          if (MaterialNum2 != 0) hash ^= MaterialNum2.GetHashCode();
          if (MaterialNum3 != 0) hash ^= MaterialNum3.GetHashCode();
          if (MaterialNum4 != 0) hash ^= MaterialNum4.GetHashCode();
          if (MaterialNum5 != 0) hash ^= MaterialNum5.GetHashCode();
          if (MaterialNum6 != 0) hash ^= MaterialNum6.GetHashCode();
          hash ^= materialIds_.GetHashCode();
          hash ^= materialNums_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Renders the record as JSON text through the library's diagnostic formatter, for logs
          // and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Writes fields in ascending field number, each as tag bytes followed by the value. Zero
          // numbers, zero floats and empty strings are skipped, and each list is written at its
          // own field-number position (49, 64, 65).
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (ItemType != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(ItemType);
          }
          if (GroupId != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(GroupId);
          }
          if (CurStar != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(CurStar);
          }
          if (MaxStar != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(MaxStar);
          }
          if (LootQuality != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(LootQuality);
          }
          if (IsOpen != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(IsOpen);
          }
          if (Name.Length != 0) {
            // 66 = (8 << 3) | 2: Name is length-delimited and is written as its UTF-8 byte count
            // followed by the bytes. Tags 74, 82 and 90 do the same for fields 9 to 11.
            output.WriteRawTag(66);
            output.WriteString(Name);
          }
          if (Des.Length != 0) {
            output.WriteRawTag(74);
            output.WriteString(Des);
          }
          if (SpineResName.Length != 0) {
            output.WriteRawTag(82);
            output.WriteString(SpineResName);
          }
          if (ResName.Length != 0) {
            output.WriteRawTag(90);
            output.WriteString(ResName);
          }
          if (Show100 != 0) {
            output.WriteRawTag(96);
            output.WriteInt32(Show100);
          }
          if (BigShow100 != 0) {
            output.WriteRawTag(104);
            output.WriteInt32(BigShow100);
          }
          if (ElementType != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(ElementType);
          }
          if (TagHerotype != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(TagHerotype);
          }
          if (TagHerorace != 0) {
            // From field 16 on, the tag no longer fits in seven bits and takes two varint bytes.
            // 16 << 3 = 128 encodes as 0x80 0x01, passed here as 128, 1.
            output.WriteRawTag(128, 1);
            output.WriteInt32(TagHerorace);
          }
          if (TagHerosub != 0) {
            output.WriteRawTag(136, 1);
            output.WriteInt32(TagHerosub);
          }
          if (Quality != 0) {
            output.WriteRawTag(144, 1);
            output.WriteInt32(Quality);
          }
          if (ItemValue != 0F) {
            // (19 << 3) | 5 = 157, where wire type 5 is fixed 32-bit. As a varint, 157 becomes
            // 0x9D 0x01. WriteFloat then writes the four little-endian bytes of ItemValue.
            output.WriteRawTag(157, 1);
            output.WriteFloat(ItemValue);
          }
          if (AtkBase100 != 0) {
            output.WriteRawTag(160, 1);
            output.WriteInt32(AtkBase100);
          }
          if (RecBase100 != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(RecBase100);
          }
          if (HpBase100 != 0) {
            output.WriteRawTag(176, 1);
            output.WriteInt32(HpBase100);
          }
          if (PwrBase100 != 0) {
            output.WriteRawTag(184, 1);
            output.WriteInt32(PwrBase100);
          }
          if (AtkAdd100 != 0) {
            output.WriteRawTag(192, 1);
            output.WriteInt32(AtkAdd100);
          }
          if (RecAdd100 != 0) {
            output.WriteRawTag(200, 1);
            output.WriteInt32(RecAdd100);
          }
          if (HpAdd100 != 0) {
            output.WriteRawTag(208, 1);
            output.WriteInt32(HpAdd100);
          }
          if (PwrAdd100 != 0) {
            output.WriteRawTag(216, 1);
            output.WriteInt32(PwrAdd100);
          }
          if (AtkMonster100 != 0) {
            output.WriteRawTag(224, 1);
            output.WriteInt32(AtkMonster100);
          }
          if (HpMonster100 != 0) {
            output.WriteRawTag(232, 1);
            output.WriteInt32(HpMonster100);
          }
          if (RecMonster100 != 0) {
            output.WriteRawTag(240, 1);
            output.WriteInt32(RecMonster100);
          }
          if (MonsterCd != 0) {
            output.WriteRawTag(248, 1);
            output.WriteInt32(MonsterCd);
          }
          if (ExpMult100 != 0) {
            // Field 32 gives 32 << 3 = 256, whose varint bytes are 128 (low seven bits 0 plus the
            // continuation bit) and 2.
            output.WriteRawTag(128, 2);
            output.WriteInt32(ExpMult100);
          }
          if (ExpProvide != 0) {
            output.WriteRawTag(136, 2);
            output.WriteInt32(ExpProvide);
          }
          if (SellType != 0) {
            output.WriteRawTag(144, 2);
            output.WriteInt32(SellType);
          }
          if (SellId != 0) {
            output.WriteRawTag(152, 2);
            output.WriteInt32(SellId);
          }
          if (CondTagHerotype != 0) {
            output.WriteRawTag(160, 2);
            output.WriteInt32(CondTagHerotype);
          }
          if (CondTagHerorace != 0) {
            output.WriteRawTag(168, 2);
            output.WriteInt32(CondTagHerorace);
          }
          if (CondTagHerosub != 0) {
            output.WriteRawTag(176, 2);
            output.WriteInt32(CondTagHerosub);
          }
          if (CondElement != 0) {
            output.WriteRawTag(184, 2);
            output.WriteInt32(CondElement);
          }
          if (CondCampaignType != 0) {
            output.WriteRawTag(192, 2);
            output.WriteInt32(CondCampaignType);
          }
          if (BattleSkillId != 0) {
            output.WriteRawTag(200, 2);
            output.WriteInt32(BattleSkillId);
          }
          if (LeadSkillId != 0) {
            output.WriteRawTag(208, 2);
            output.WriteInt32(LeadSkillId);
          }
          if (PsSkillId1 != 0) {
            output.WriteRawTag(216, 2);
            output.WriteInt32(PsSkillId1);
          }
          if (PsSkillId2 != 0) {
            output.WriteRawTag(224, 2);
            output.WriteInt32(PsSkillId2);
          }
          if (PsSkillId3 != 0) {
            output.WriteRawTag(232, 2);
            output.WriteInt32(PsSkillId3);
          }
          if (PsSkillId4 != 0) {
            output.WriteRawTag(240, 2);
            output.WriteInt32(PsSkillId4);
          }
          if (PsSkillId5 != 0) {
            output.WriteRawTag(248, 2);
            output.WriteInt32(PsSkillId5);
          }
          if (PsSkillId6 != 0) {
            // Field 48: 384 encodes as 128, 3. The next scalar tag, 144, 3, is field 50, because
            // field 49 is the packed list written just below.
            output.WriteRawTag(128, 3);
            output.WriteInt32(PsSkillId6);
          }
          // The packed list goes here, between fields 48 and 50, so the output stays in
          // field-number order. An empty list writes no tag at all.
          psSkillIds_.WriteTo(output, _repeated_psSkillIds_codec);
          if (AwakenBase != 0) {
            // 400 = 50 << 3. Its low seven bits are 16, which with the continuation bit gives 144,
            // and 400 >> 7 = 3.
            output.WriteRawTag(144, 3);
            output.WriteInt32(AwakenBase);
          }
          if (MaterialGeneral != 0) {
            output.WriteRawTag(152, 3);
            output.WriteInt32(MaterialGeneral);
          }
          if (MaterialId1 != 0) {
            output.WriteRawTag(160, 3);
            output.WriteInt32(MaterialId1);
          }
          if (MaterialId2 != 0) {
            output.WriteRawTag(168, 3);
            output.WriteInt32(MaterialId2);
          }
          if (MaterialId3 != 0) {
            output.WriteRawTag(176, 3);
            output.WriteInt32(MaterialId3);
          }
          if (MaterialId4 != 0) {
            output.WriteRawTag(184, 3);
            output.WriteInt32(MaterialId4);
          }
          if (MaterialId5 != 0) {
            output.WriteRawTag(192, 3);
            output.WriteInt32(MaterialId5);
          }
          if (MaterialId6 != 0) {
            output.WriteRawTag(200, 3);
            output.WriteInt32(MaterialId6);
          }
          if (MaterialNum1 != 0) {
            output.WriteRawTag(208, 3);
            output.WriteInt32(MaterialNum1);
          }
          if (MaterialNum2 != 0) {
            output.WriteRawTag(216, 3);
            output.WriteInt32(MaterialNum2);
          }
          if (MaterialNum3 != 0) {
            output.WriteRawTag(224, 3);
            output.WriteInt32(MaterialNum3);
          }
          if (MaterialNum4 != 0) {
            output.WriteRawTag(232, 3);
            output.WriteInt32(MaterialNum4);
          }
          if (MaterialNum5 != 0) {
            output.WriteRawTag(240, 3);
            output.WriteInt32(MaterialNum5);
          }
          if (MaterialNum6 != 0) {
            output.WriteRawTag(248, 3);
            output.WriteInt32(MaterialNum6);
          }
          // Fields 64 and 65 come last, each as one packed block made of tag 514 or 522, a length
          // and the varints.
          materialIds_.WriteTo(output, _repeated_materialIds_codec);
          materialNums_.WriteTo(output, _repeated_materialNums_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Must total exactly the bytes WriteTo emits for the same state. When a field is added,
          // change both methods together and use the tag byte count that follows from its field
          // number.
          int size = 0;
          if (Id != 0) {
            // 1 is the one-byte tag for fields 1 to 15, plus the varint size of the value. Id 1000
            // takes two bytes, so it adds 3. A negative Id adds 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (ItemType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
          }
          if (GroupId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
          }
          if (CurStar != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurStar);
          }
          if (MaxStar != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxStar);
          }
          if (LootQuality != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(LootQuality);
          }
          if (IsOpen != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsOpen);
          }
          if (Name.Length != 0) {
            // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Name "abc" adds 1 +
            // (1 + 3) = 5, and any non-ASCII character counts for two or more bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Des.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Des);
          }
          if (SpineResName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SpineResName);
          }
          if (ResName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ResName);
          }
          if (Show100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Show100);
          }
          if (BigShow100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BigShow100);
          }
          if (ElementType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ElementType);
          }
          if (TagHerotype != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TagHerotype);
          }
          if (TagHerorace != 0) {
            // From field 16 on, the tag takes two bytes, so the constant becomes 2. TagHerorace 5
            // adds 2 + 1 = 3.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TagHerorace);
          }
          if (TagHerosub != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TagHerosub);
          }
          if (Quality != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Quality);
          }
          if (ItemValue != 0F) {
            // Two tag bytes plus the float's fixed four bytes, whatever the value: 6 in all.
            size += 2 + 4;
          }
          if (AtkBase100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(AtkBase100);
          }
          if (RecBase100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(RecBase100);
          }
          if (HpBase100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(HpBase100);
          }
          if (PwrBase100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PwrBase100);
          }
          if (AtkAdd100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(AtkAdd100);
          }
          if (RecAdd100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(RecAdd100);
          }
          if (HpAdd100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(HpAdd100);
          }
          if (PwrAdd100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PwrAdd100);
          }
          if (AtkMonster100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(AtkMonster100);
          }
          if (HpMonster100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(HpMonster100);
          }
          if (RecMonster100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(RecMonster100);
          }
          if (MonsterCd != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MonsterCd);
          }
          if (ExpMult100 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExpMult100);
          }
          if (ExpProvide != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExpProvide);
          }
          if (SellType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SellType);
          }
          if (SellId != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SellId);
          }
          if (CondTagHerotype != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondTagHerotype);
          }
          if (CondTagHerorace != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondTagHerorace);
          }
          if (CondTagHerosub != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondTagHerosub);
          }
          if (CondElement != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondElement);
          }
          if (CondCampaignType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondCampaignType);
          }
          if (BattleSkillId != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(BattleSkillId);
          }
          if (LeadSkillId != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(LeadSkillId);
          }
          if (PsSkillId1 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PsSkillId1);
          }
          if (PsSkillId2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PsSkillId2);
          }
          if (PsSkillId3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PsSkillId3);
          }
          if (PsSkillId4 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PsSkillId4);
          }
          if (PsSkillId5 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PsSkillId5);
          }
          if (PsSkillId6 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(PsSkillId6);
          }
          // For a packed list the codec counts the tag, the length prefix and every element's
          // varint, and nothing when the list is empty. For example, [1, 300] adds 2 + 1 + (1 + 2)
          // = 6.
          size += psSkillIds_.CalculateSize(_repeated_psSkillIds_codec);
          if (AwakenBase != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(AwakenBase);
          }
          if (MaterialGeneral != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialGeneral);
          }
          if (MaterialId1 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialId1);
          }
          if (MaterialId2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialId2);
          }
          if (MaterialId3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialId3);
          }
          if (MaterialId4 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialId4);
          }
          if (MaterialId5 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialId5);
          }
          if (MaterialId6 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialId6);
          }
          if (MaterialNum1 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialNum1);
          }
          if (MaterialNum2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialNum2);
          }
          if (MaterialNum3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialNum3);
          }
          if (MaterialNum4 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialNum4);
          }
          if (MaterialNum5 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialNum5);
          }
          if (MaterialNum6 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaterialNum6);
          }
          // The same rule applies to both material lists. Tags 514 and 522 each need two tag
          // bytes.
          size += materialIds_.CalculateSize(_repeated_materialIds_codec);
          size += materialNums_.CalculateSize(_repeated_materialNums_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          // A null source leaves the record unchanged instead of throwing.
          if (other == null) {
            return;
          }
          // Scalars are copied only when non-zero in other, so a merge never resets a field.
          // Merging a record with CurStar 0 into one with CurStar 3 leaves 3.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.ItemType != 0) {
            ItemType = other.ItemType;
          }
          if (other.GroupId != 0) {
            GroupId = other.GroupId;
          }
          if (other.CurStar != 0) {
            CurStar = other.CurStar;
          }
          if (other.MaxStar != 0) {
            MaxStar = other.MaxStar;
          }
          if (other.LootQuality != 0) {
            LootQuality = other.LootQuality;
          }
          if (other.IsOpen != 0) {
            IsOpen = other.IsOpen;
          }
          // Strings follow the same rule through Length: an empty Name in other keeps this
          // record's Name.
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Des.Length != 0) {
            Des = other.Des;
          }
          if (other.SpineResName.Length != 0) {
            SpineResName = other.SpineResName;
          }
          if (other.ResName.Length != 0) {
            ResName = other.ResName;
          }
          if (other.Show100 != 0) {
            Show100 = other.Show100;
          }
          if (other.BigShow100 != 0) {
            BigShow100 = other.BigShow100;
          }
          if (other.ElementType != 0) {
            ElementType = other.ElementType;
          }
          if (other.TagHerotype != 0) {
            TagHerotype = other.TagHerotype;
          }
          if (other.TagHerorace != 0) {
            TagHerorace = other.TagHerorace;
          }
          if (other.TagHerosub != 0) {
            TagHerosub = other.TagHerosub;
          }
          if (other.Quality != 0) {
            Quality = other.Quality;
          }
          // The float is taken only when it is non-zero. -0F compares equal to zero and is
          // skipped.
          if (other.ItemValue != 0F) {
            ItemValue = other.ItemValue;
          }
          if (other.AtkBase100 != 0) {
            AtkBase100 = other.AtkBase100;
          }
          if (other.RecBase100 != 0) {
            RecBase100 = other.RecBase100;
          }
          if (other.HpBase100 != 0) {
            HpBase100 = other.HpBase100;
          }
          if (other.PwrBase100 != 0) {
            PwrBase100 = other.PwrBase100;
          }
          if (other.AtkAdd100 != 0) {
            AtkAdd100 = other.AtkAdd100;
          }
          if (other.RecAdd100 != 0) {
            RecAdd100 = other.RecAdd100;
          }
          if (other.HpAdd100 != 0) {
            HpAdd100 = other.HpAdd100;
          }
          if (other.PwrAdd100 != 0) {
            PwrAdd100 = other.PwrAdd100;
          }
          if (other.AtkMonster100 != 0) {
            AtkMonster100 = other.AtkMonster100;
          }
          if (other.HpMonster100 != 0) {
            HpMonster100 = other.HpMonster100;
          }
          if (other.RecMonster100 != 0) {
            RecMonster100 = other.RecMonster100;
          }
          if (other.MonsterCd != 0) {
            MonsterCd = other.MonsterCd;
          }
          if (other.ExpMult100 != 0) {
            ExpMult100 = other.ExpMult100;
          }
          if (other.ExpProvide != 0) {
            ExpProvide = other.ExpProvide;
          }
          if (other.SellType != 0) {
            SellType = other.SellType;
          }
          if (other.SellId != 0) {
            SellId = other.SellId;
          }
          if (other.CondTagHerotype != 0) {
            CondTagHerotype = other.CondTagHerotype;
          }
          if (other.CondTagHerorace != 0) {
            CondTagHerorace = other.CondTagHerorace;
          }
          if (other.CondTagHerosub != 0) {
            CondTagHerosub = other.CondTagHerosub;
          }
          if (other.CondElement != 0) {
            CondElement = other.CondElement;
          }
          if (other.CondCampaignType != 0) {
            CondCampaignType = other.CondCampaignType;
          }
          if (other.BattleSkillId != 0) {
            BattleSkillId = other.BattleSkillId;
          }
          if (other.LeadSkillId != 0) {
            LeadSkillId = other.LeadSkillId;
          }
          if (other.PsSkillId1 != 0) {
            PsSkillId1 = other.PsSkillId1;
          }
          if (other.PsSkillId2 != 0) {
            PsSkillId2 = other.PsSkillId2;
          }
          if (other.PsSkillId3 != 0) {
            PsSkillId3 = other.PsSkillId3;
          }
          if (other.PsSkillId4 != 0) {
            PsSkillId4 = other.PsSkillId4;
          }
          if (other.PsSkillId5 != 0) {
            PsSkillId5 = other.PsSkillId5;
          }
          if (other.PsSkillId6 != 0) {
            PsSkillId6 = other.PsSkillId6;
          }
          // Lists are appended, not replaced: merging [4] into [1, 2] gives [1, 2, 4], and
          // duplicates are kept.
          psSkillIds_.Add(other.psSkillIds_);
          if (other.AwakenBase != 0) {
            AwakenBase = other.AwakenBase;
          }
          if (other.MaterialGeneral != 0) {
            MaterialGeneral = other.MaterialGeneral;
          }
          if (other.MaterialId1 != 0) {
            MaterialId1 = other.MaterialId1;
          }
          if (other.MaterialId2 != 0) {
            MaterialId2 = other.MaterialId2;
          }
          if (other.MaterialId3 != 0) {
            MaterialId3 = other.MaterialId3;
          }
          if (other.MaterialId4 != 0) {
            MaterialId4 = other.MaterialId4;
          }
          if (other.MaterialId5 != 0) {
            MaterialId5 = other.MaterialId5;
          }
          if (other.MaterialId6 != 0) {
            MaterialId6 = other.MaterialId6;
          }
          if (other.MaterialNum1 != 0) {
            MaterialNum1 = other.MaterialNum1;
          }
          if (other.MaterialNum2 != 0) {
            MaterialNum2 = other.MaterialNum2;
          }
          if (other.MaterialNum3 != 0) {
            MaterialNum3 = other.MaterialNum3;
          }
          if (other.MaterialNum4 != 0) {
            MaterialNum4 = other.MaterialNum4;
          }
          if (other.MaterialNum5 != 0) {
            MaterialNum5 = other.MaterialNum5;
          }
          if (other.MaterialNum6 != 0) {
            MaterialNum6 = other.MaterialNum6;
          }
          // Both material lists are appended independently. Their lengths stay paired only if both
          // sources' lengths were paired.
          materialIds_.Add(other.materialIds_);
          materialNums_.Add(other.materialNums_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads until ReadTag returns 0 at the end of input. Each case is the full tag, field
          // number and wire type together, so a field arriving with an unexpected wire type falls
          // to default and is skipped rather than parsed.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              // A scalar read again overwrites the earlier value, so the last occurrence in the
              // input wins.
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                ItemType = input.ReadInt32();
                break;
              }
              case 24: {
                GroupId = input.ReadInt32();
                break;
              }
              case 32: {
                CurStar = input.ReadInt32();
                break;
              }
              case 40: {
                MaxStar = input.ReadInt32();
                break;
              }
              case 48: {
                LootQuality = input.ReadInt32();
                break;
              }
              case 56: {
                IsOpen = input.ReadInt32();
                break;
              }
              // 66 = (8 << 3) | 2. The string is read as a length prefix followed by UTF-8 bytes,
              // and a second Name replaces the first.
              case 66: {
                Name = input.ReadString();
                break;
              }
              case 74: {
                Des = input.ReadString();
                break;
              }
              case 82: {
                SpineResName = input.ReadString();
                break;
              }
              case 90: {
                ResName = input.ReadString();
                break;
              }
              case 96: {
                Show100 = input.ReadInt32();
                break;
              }
              case 104: {
                BigShow100 = input.ReadInt32();
                break;
              }
              case 112: {
                ElementType = input.ReadInt32();
                break;
              }
              case 120: {
                TagHerotype = input.ReadInt32();
                break;
              }
              // ReadTag returns the whole tag as one number, so the two-byte tag 128, 1 written
              // for field 16 is matched here as 128.
              case 128: {
                TagHerorace = input.ReadInt32();
                break;
              }
              case 136: {
                TagHerosub = input.ReadInt32();
                break;
              }
              case 144: {
                Quality = input.ReadInt32();
                break;
              }
              // 157 is field 19 with wire type 5, and ReadFloat consumes exactly four bytes. A
              // float sent as any other wire type does not match and is skipped.
              case 157: {
                ItemValue = input.ReadFloat();
                break;
              }
              case 160: {
                AtkBase100 = input.ReadInt32();
                break;
              }
              case 168: {
                RecBase100 = input.ReadInt32();
                break;
              }
              case 176: {
                HpBase100 = input.ReadInt32();
                break;
              }
              case 184: {
                PwrBase100 = input.ReadInt32();
                break;
              }
              case 192: {
                AtkAdd100 = input.ReadInt32();
                break;
              }
              case 200: {
                RecAdd100 = input.ReadInt32();
                break;
              }
              case 208: {
                HpAdd100 = input.ReadInt32();
                break;
              }
              case 216: {
                PwrAdd100 = input.ReadInt32();
                break;
              }
              case 224: {
                AtkMonster100 = input.ReadInt32();
                break;
              }
              case 232: {
                HpMonster100 = input.ReadInt32();
                break;
              }
              case 240: {
                RecMonster100 = input.ReadInt32();
                break;
              }
              case 248: {
                MonsterCd = input.ReadInt32();
                break;
              }
              // From field 32 on, tags start at 256 = 32 << 3, read back from the bytes 128, 2.
              case 256: {
                ExpMult100 = input.ReadInt32();
                break;
              }
              case 264: {
                ExpProvide = input.ReadInt32();
                break;
              }
              case 272: {
                SellType = input.ReadInt32();
                break;
              }
              case 280: {
                SellId = input.ReadInt32();
                break;
              }
              case 288: {
                CondTagHerotype = input.ReadInt32();
                break;
              }
              case 296: {
                CondTagHerorace = input.ReadInt32();
                break;
              }
              case 304: {
                CondTagHerosub = input.ReadInt32();
                break;
              }
              case 312: {
                CondElement = input.ReadInt32();
                break;
              }
              case 320: {
                CondCampaignType = input.ReadInt32();
                break;
              }
              case 328: {
                BattleSkillId = input.ReadInt32();
                break;
              }
              case 336: {
                LeadSkillId = input.ReadInt32();
                break;
              }
              case 344: {
                PsSkillId1 = input.ReadInt32();
                break;
              }
              case 352: {
                PsSkillId2 = input.ReadInt32();
                break;
              }
              case 360: {
                PsSkillId3 = input.ReadInt32();
                break;
              }
              case 368: {
                PsSkillId4 = input.ReadInt32();
                break;
              }
              case 376: {
                PsSkillId5 = input.ReadInt32();
                break;
              }
              case 384: {
                PsSkillId6 = input.ReadInt32();
                break;
              }
              // Both forms of field 49 are accepted: 394 for a packed block and 392 for a single
              // unpacked value. AddEntriesFrom appends, so values from several blocks accumulate
              // in the order read.
              case 394:
              case 392: {
                psSkillIds_.AddEntriesFrom(input, _repeated_psSkillIds_codec);
                break;
              }
              // Field 50 resumes the scalars after the list, with tag 400 = 50 << 3.
              case 400: {
                AwakenBase = input.ReadInt32();
                break;
              }
              case 408: {
                MaterialGeneral = input.ReadInt32();
                break;
              }
              case 416: {
                MaterialId1 = input.ReadInt32();
                break;
              }
              case 424: {
                MaterialId2 = input.ReadInt32();
                break;
              }
              case 432: {
                MaterialId3 = input.ReadInt32();
                break;
              }
              case 440: {
                MaterialId4 = input.ReadInt32();
                break;
              }
              case 448: {
                MaterialId5 = input.ReadInt32();
                break;
              }
              case 456: {
                MaterialId6 = input.ReadInt32();
                break;
              }
              case 464: {
                MaterialNum1 = input.ReadInt32();
                break;
              }
              case 472: {
                MaterialNum2 = input.ReadInt32();
                break;
              }
              case 480: {
                MaterialNum3 = input.ReadInt32();
                break;
              }
              case 488: {
                MaterialNum4 = input.ReadInt32();
                break;
              }
              case 496: {
                MaterialNum5 = input.ReadInt32();
                break;
              }
              case 504: {
                MaterialNum6 = input.ReadInt32();
                break;
              }
              // 512 and 514 are field 64 unpacked and packed. Either way the values are appended
              // to MaterialIds.
              case 514:
              case 512: {
                materialIds_.AddEntriesFrom(input, _repeated_materialIds_codec);
                break;
              }
              // Field 65 works the same way: 520 unpacked or 522 packed, appended to MaterialNums
              // with no check against the length of MaterialIds.
              case 522:
              case 520: {
                materialNums_.AddEntriesFrom(input, _repeated_materialNums_codec);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion Messages

}

#endregion Designer generated code
