/*
 * Defines a protocol buffer message holding an ordered list of Record entries plus a 64-bit
 * Version. Each Record carries int32 scalars, strings and repeated int32 lists. Both types copy,
 * compare, hash, size, write and read themselves in the protobuf binary wire format. Parsing goes
 * through Parser, which builds an empty instance and fills it through MergeFrom(CodedInputStream);
 * chest hands each field-1 payload to Record's parser, which fills one Record per entry. Writing
 * runs WriteTo, where the record codec sizes each Record with CalculateSize before calling its
 * WriteTo. Zero numbers, empty strings and empty lists are left out of the output, so a default
 * value and an absent field read back the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Config {

  #region Messages
  /// <summary>
  /// Top-level message: a live, mutable list of Record entries and a Version number. Records hands
  /// out the stored list itself, so callers that add to it change this message in place, and no
  /// locking is done anywhere in the class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class chest : pb::IMessage<chest> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty chest for every parse, which is then filled
    /// through MergeFrom(CodedInputStream), so parsing never alters an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<chest> _parser = new pb::MessageParser<chest>(() => new chest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<chest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type declared in the ConfigReflection file descriptor;
      // if message order there changes, this index must follow or reflection and JSON output will
      // describe the wrong type.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public chest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public chest(chest other) : this() {
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public chest Clone() {
      // Returns a deep copy through the copy constructor, suitable before handing the message to
      // code that may change it.
      return new chest(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1; tag 10 is (1 &lt;&lt; 3) | 2, wire type 2, so each Record goes out as a
    /// length-prefixed embedded message and comes back through Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.chest.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.chest.Types.Record.Parser);
    /// <summary>
    /// Readonly so the list object is never replaced; Clone, MergeFrom and parsing all work on this
    /// one instance, and Records returns the same reference.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.chest.Types.Record> records_ = new pbc::RepeatedField<global::Config.chest.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.chest.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Defaults to 0, which is also the value treated as absent on the wire by WriteTo,
    /// CalculateSize and MergeFrom.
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
      // The as cast turns any non-chest argument into null, which the typed overload answers with
      // false.
      return Equals(other as chest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(chest other) {
      // Null is never equal and the same object is always equal, without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares count and then each element in order using Record.Equals, so
      // the same records in a different order make the messages unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part; a zero Version contributes nothing, and since equal
      // messages have equal lists and Versions, equal messages always hash the same.
      int hash = 1;
      hash ^= records_.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each record goes out as tag 10, a varint byte length, then its bytes; an empty list writes
      // nothing at all.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint; a zero Version is skipped, so a message
        // with no records and Version 0 writes zero bytes.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must mirror WriteTo exactly, since the total is used for length prefixes when this message
      // is nested and for sizing output buffers; e.g. Version 300 adds 1 tag byte plus 2 varint
      // bytes, 3 in all.
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(chest other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Records from other are appended after the existing ones, not matched by Id, so merging two
      // messages that share records leaves both entries in the list.
      records_.Add(other.records_);
      // Version is replaced only when other's is nonzero: merging Version 7 into 5 gives 7, but
      // merging 0 into 5 keeps 5, so a merge never resets it to 0.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is embedded, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are skipped and not stored, so they are gone if the
            // message is written back out.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence appends one Record, so records spread through the stream all
            // accumulate in the order read.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // A later tag 16 overwrites an earlier one, so the last Version in the stream wins.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the chest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One entry of chest.Records with 31 fields: 12 int32 scalars, 5 strings and 14 repeated
      /// int32 lists. Nothing here checks any relation between fields; for instance LootsIds and
      /// LootsRands10000 may hold lists of different lengths, and each list is written, merged and
      /// parsed on its own.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is the first nested type in chest's descriptor, so this index depends on the
          // nesting order declared there.
          get { return global::Config.chest.Descriptor.NestedTypes[0]; }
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
          id_ = other.id_;
          itemType_ = other.itemType_;
          groupId_ = other.groupId_;
          curTier_ = other.curTier_;
          maxTier_ = other.maxTier_;
          quality_ = other.quality_;
          icon_ = other.icon_;
          name_ = other.name_;
          des_ = other.des_;
          des2_ = other.des2_;
          littleShowItemIds_ = other.littleShowItemIds_.Clone();
          littleShowItemSpicon_ = other.littleShowItemSpicon_;
          bigShowItemIds_ = other.bigShowItemIds_.Clone();
          lucky_ = other.lucky_;
          luckyLootsId_ = other.luckyLootsId_;
          lootsIds_ = other.lootsIds_.Clone();
          lootsRands10000_ = other.lootsRands10000_.Clone();
          lootsNumsMins_ = other.lootsNumsMins_.Clone();
          lootsNumsMaxs_ = other.lootsNumsMaxs_.Clone();
          spelootTypes_ = other.spelootTypes_.Clone();
          spelootIds_ = other.spelootIds_.Clone();
          spelootNums_ = other.spelootNums_.Clone();
          randlootTypes_ = other.randlootTypes_.Clone();
          randlootIds_ = other.randlootIds_.Clone();
          randlootRands10000_ = other.randlootRands10000_.Clone();
          randlootNumsMins_ = other.randlootNumsMins_.Clone();
          randlootNumsMaxs_ = other.randlootNumsMaxs_.Clone();
          needLevel_ = other.needLevel_;
          consumeType_ = other.consumeType_;
          consumeId_ = other.consumeId_;
          consumeNum_ = other.consumeNum_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          return new Record(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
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

        /// <summary>Field number for the "cur_tier" field.</summary>
        public const int CurTierFieldNumber = 4;
        private int curTier_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CurTier {
          get { return curTier_; }
          set {
            curTier_ = value;
          }
        }

        /// <summary>Field number for the "max_tier" field.</summary>
        public const int MaxTierFieldNumber = 5;
        private int maxTier_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxTier {
          get { return maxTier_; }
          set {
            maxTier_ = value;
          }
        }

        /// <summary>Field number for the "quality" field.</summary>
        public const int QualityFieldNumber = 6;
        private int quality_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Quality {
          get { return quality_; }
          set {
            quality_ = value;
          }
        }

        /// <summary>Field number for the "icon" field.</summary>
        public const int IconFieldNumber = 7;
        /// <summary>
        /// Strings start as empty rather than null, and every string setter rejects null with an
        /// exception, so the Length checks in the methods below always have a string to test.
        /// </summary>
        private string icon_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Icon {
          get { return icon_; }
          set {
            // CheckNotNull throws ArgumentNullException for null; assign an empty string to clear
            // the field instead.
            icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 8;
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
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

        /// <summary>Field number for the "des2" field.</summary>
        public const int Des2FieldNumber = 10;
        private string des2_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Des2 {
          get { return des2_; }
          set {
            des2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "little_show_item_ids" field.</summary>
        public const int LittleShowItemIdsFieldNumber = 11;
        /// <summary>
        /// Tag 90 is (11 &lt;&lt; 3) | 2: the packed form, in which the whole list is written as
        /// one length-prefixed block of varints.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_littleShowItemIds_codec
            = pb::FieldCodec.ForInt32(90);
        /// <summary>
        /// Readonly list with no setter; callers change it with Add, Clear and similar calls on the
        /// returned instance.
        /// </summary>
        private readonly pbc::RepeatedField<int> littleShowItemIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LittleShowItemIds {
          get { return littleShowItemIds_; }
        }

        /// <summary>Field number for the "little_show_item_spicon" field.</summary>
        public const int LittleShowItemSpiconFieldNumber = 12;
        private string littleShowItemSpicon_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string LittleShowItemSpicon {
          get { return littleShowItemSpicon_; }
          set {
            littleShowItemSpicon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "big_show_item_ids" field.</summary>
        public const int BigShowItemIdsFieldNumber = 13;
        private static readonly pb::FieldCodec<int> _repeated_bigShowItemIds_codec
            = pb::FieldCodec.ForInt32(106);
        private readonly pbc::RepeatedField<int> bigShowItemIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> BigShowItemIds {
          get { return bigShowItemIds_; }
        }

        /// <summary>Field number for the "lucky" field.</summary>
        public const int LuckyFieldNumber = 14;
        private int lucky_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Lucky {
          get { return lucky_; }
          set {
            lucky_ = value;
          }
        }

        /// <summary>Field number for the "lucky_loots_id" field.</summary>
        public const int LuckyLootsIdFieldNumber = 15;
        private int luckyLootsId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LuckyLootsId {
          get { return luckyLootsId_; }
          set {
            luckyLootsId_ = value;
          }
        }

        /// <summary>Field number for the "loots_ids" field.</summary>
        public const int LootsIdsFieldNumber = 16;
        /// <summary>
        /// Fields 16 and up need a two-byte varint tag; 130 is (16 &lt;&lt; 3) | 2 and goes out as
        /// bytes 0x82 0x01, which the codec counts when sizing the list.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_lootsIds_codec
            = pb::FieldCodec.ForInt32(130);
        private readonly pbc::RepeatedField<int> lootsIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LootsIds {
          get { return lootsIds_; }
        }

        /// <summary>Field number for the "loots_rands10000" field.</summary>
        public const int LootsRands10000FieldNumber = 17;
        /// <summary>
        /// Field 17, packed tag 138; values are int32 varints, so each negative entry takes 10
        /// bytes inside the packed block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_lootsRands10000_codec
            = pb::FieldCodec.ForInt32(138);
        private readonly pbc::RepeatedField<int> lootsRands10000_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LootsRands10000 {
          get { return lootsRands10000_; }
        }

        /// <summary>Field number for the "loots_nums_mins" field.</summary>
        public const int LootsNumsMinsFieldNumber = 18;
        private static readonly pb::FieldCodec<int> _repeated_lootsNumsMins_codec
            = pb::FieldCodec.ForInt32(146);
        private readonly pbc::RepeatedField<int> lootsNumsMins_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LootsNumsMins {
          get { return lootsNumsMins_; }
        }

        /// <summary>Field number for the "loots_nums_maxs" field.</summary>
        public const int LootsNumsMaxsFieldNumber = 19;
        private static readonly pb::FieldCodec<int> _repeated_lootsNumsMaxs_codec
            = pb::FieldCodec.ForInt32(154);
        private readonly pbc::RepeatedField<int> lootsNumsMaxs_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LootsNumsMaxs {
          get { return lootsNumsMaxs_; }
        }

        /// <summary>Field number for the "speloot_types" field.</summary>
        public const int SpelootTypesFieldNumber = 20;
        /// <summary>
        /// Fields 20 to 22 follow the same packed scheme, with tags 162, 170 and 178 as (field
        /// &lt;&lt; 3) | 2.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootTypes_codec
            = pb::FieldCodec.ForInt32(162);
        private readonly pbc::RepeatedField<int> spelootTypes_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootTypes {
          get { return spelootTypes_; }
        }

        /// <summary>Field number for the "speloot_ids" field.</summary>
        public const int SpelootIdsFieldNumber = 21;
        private static readonly pb::FieldCodec<int> _repeated_spelootIds_codec
            = pb::FieldCodec.ForInt32(170);
        private readonly pbc::RepeatedField<int> spelootIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootIds {
          get { return spelootIds_; }
        }

        /// <summary>Field number for the "speloot_nums" field.</summary>
        public const int SpelootNumsFieldNumber = 22;
        private static readonly pb::FieldCodec<int> _repeated_spelootNums_codec
            = pb::FieldCodec.ForInt32(178);
        private readonly pbc::RepeatedField<int> spelootNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootNums {
          get { return spelootNums_; }
        }

        /// <summary>Field number for the "randloot_types" field.</summary>
        public const int RandlootTypesFieldNumber = 23;
        /// <summary>
        /// Fields 23 to 27 follow the same packed scheme, with tags 186 to 218 in steps of 8.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_randlootTypes_codec
            = pb::FieldCodec.ForInt32(186);
        private readonly pbc::RepeatedField<int> randlootTypes_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> RandlootTypes {
          get { return randlootTypes_; }
        }

        /// <summary>Field number for the "randloot_ids" field.</summary>
        public const int RandlootIdsFieldNumber = 24;
        private static readonly pb::FieldCodec<int> _repeated_randlootIds_codec
            = pb::FieldCodec.ForInt32(194);
        private readonly pbc::RepeatedField<int> randlootIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> RandlootIds {
          get { return randlootIds_; }
        }

        /// <summary>Field number for the "randloot_rands10000" field.</summary>
        public const int RandlootRands10000FieldNumber = 25;
        private static readonly pb::FieldCodec<int> _repeated_randlootRands10000_codec
            = pb::FieldCodec.ForInt32(202);
        private readonly pbc::RepeatedField<int> randlootRands10000_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> RandlootRands10000 {
          get { return randlootRands10000_; }
        }

        /// <summary>Field number for the "randloot_nums_mins" field.</summary>
        public const int RandlootNumsMinsFieldNumber = 26;
        private static readonly pb::FieldCodec<int> _repeated_randlootNumsMins_codec
            = pb::FieldCodec.ForInt32(210);
        private readonly pbc::RepeatedField<int> randlootNumsMins_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> RandlootNumsMins {
          get { return randlootNumsMins_; }
        }

        /// <summary>Field number for the "randloot_nums_maxs" field.</summary>
        public const int RandlootNumsMaxsFieldNumber = 27;
        private static readonly pb::FieldCodec<int> _repeated_randlootNumsMaxs_codec
            = pb::FieldCodec.ForInt32(218);
        private readonly pbc::RepeatedField<int> randlootNumsMaxs_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> RandlootNumsMaxs {
          get { return randlootNumsMaxs_; }
        }

        /// <summary>Field number for the "need_level" field.</summary>
        public const int NeedLevelFieldNumber = 28;
        /// <summary>
        /// Fields 28 to 31 are the only scalars numbered above 15, so their tags take two bytes;
        /// WriteTo and CalculateSize both reflect this.
        /// </summary>
        private int needLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int NeedLevel {
          get { return needLevel_; }
          set {
            needLevel_ = value;
          }
        }

        /// <summary>Field number for the "consume_type" field.</summary>
        public const int ConsumeTypeFieldNumber = 29;
        private int consumeType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeType {
          get { return consumeType_; }
          set {
            consumeType_ = value;
          }
        }

        /// <summary>Field number for the "consume_id" field.</summary>
        public const int ConsumeIdFieldNumber = 30;
        private int consumeId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeId {
          get { return consumeId_; }
          set {
            consumeId_ = value;
          }
        }

        /// <summary>Field number for the "consume_num" field.</summary>
        public const int ConsumeNumFieldNumber = 31;
        private int consumeNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeNum {
          get { return consumeNum_; }
          set {
            consumeNum_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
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
          // Compares fields one by one in field-number order and stops at the first mismatch;
          // string fields use ordinal value equality.
          if (Id != other.Id) return false;
          if (ItemType != other.ItemType) return false;
          if (GroupId != other.GroupId) return false;
          if (CurTier != other.CurTier) return false;
          if (MaxTier != other.MaxTier) return false;
          if (Quality != other.Quality) return false;
          if (Icon != other.Icon) return false;
          if (Name != other.Name) return false;
          if (Des != other.Des) return false;
          if (Des2 != other.Des2) return false;
          // Lists compare by count and then element by element in order, so [1,2] and [2,1] are
          // unequal.
          if(!littleShowItemIds_.Equals(other.littleShowItemIds_)) return false;
          if (LittleShowItemSpicon != other.LittleShowItemSpicon) return false;
          if(!bigShowItemIds_.Equals(other.bigShowItemIds_)) return false;
          if (Lucky != other.Lucky) return false;
          if (LuckyLootsId != other.LuckyLootsId) return false;
          if(!lootsIds_.Equals(other.lootsIds_)) return false;
          if(!lootsRands10000_.Equals(other.lootsRands10000_)) return false;
          if(!lootsNumsMins_.Equals(other.lootsNumsMins_)) return false;
          if(!lootsNumsMaxs_.Equals(other.lootsNumsMaxs_)) return false;
          if(!spelootTypes_.Equals(other.spelootTypes_)) return false;
          if(!spelootIds_.Equals(other.spelootIds_)) return false;
          if(!spelootNums_.Equals(other.spelootNums_)) return false;
          if(!randlootTypes_.Equals(other.randlootTypes_)) return false;
          if(!randlootIds_.Equals(other.randlootIds_)) return false;
          if(!randlootRands10000_.Equals(other.randlootRands10000_)) return false;
          if(!randlootNumsMins_.Equals(other.randlootNumsMins_)) return false;
          if(!randlootNumsMaxs_.Equals(other.randlootNumsMaxs_)) return false;
          if (NeedLevel != other.NeedLevel) return false;
          if (ConsumeType != other.ConsumeType) return false;
          if (ConsumeId != other.ConsumeId) return false;
          if (ConsumeNum != other.ConsumeNum) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Zero ints and empty strings are skipped so they add nothing, while every list always
          // takes part; fields equal under Equals therefore always give equal hashes.
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          if (ItemType != 0) hash ^= ItemType.GetHashCode();
          if (GroupId != 0) hash ^= GroupId.GetHashCode();
          if (CurTier != 0) hash ^= CurTier.GetHashCode();
          if (MaxTier != 0) hash ^= MaxTier.GetHashCode();
          if (Quality != 0) hash ^= Quality.GetHashCode();
          // Checks Length rather than null because the setters guarantee a non-null string.
          if (Icon.Length != 0) hash ^= Icon.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Des.Length != 0) hash ^= Des.GetHashCode();
          if (Des2.Length != 0) hash ^= Des2.GetHashCode();
          hash ^= littleShowItemIds_.GetHashCode();
          if (LittleShowItemSpicon.Length != 0) hash ^= LittleShowItemSpicon.GetHashCode();
          hash ^= bigShowItemIds_.GetHashCode();
          if (Lucky != 0) hash ^= Lucky.GetHashCode();
          if (LuckyLootsId != 0) hash ^= LuckyLootsId.GetHashCode();
          hash ^= lootsIds_.GetHashCode();
          hash ^= lootsRands10000_.GetHashCode();
          hash ^= lootsNumsMins_.GetHashCode();
          hash ^= lootsNumsMaxs_.GetHashCode();
          hash ^= spelootTypes_.GetHashCode();
          hash ^= spelootIds_.GetHashCode();
          hash ^= spelootNums_.GetHashCode();
          hash ^= randlootTypes_.GetHashCode();
          hash ^= randlootIds_.GetHashCode();
          hash ^= randlootRands10000_.GetHashCode();
          hash ^= randlootNumsMins_.GetHashCode();
          hash ^= randlootNumsMaxs_.GetHashCode();
          if (NeedLevel != 0) hash ^= NeedLevel.GetHashCode();
          if (ConsumeType != 0) hash ^= ConsumeType.GetHashCode();
          if (ConsumeId != 0) hash ^= ConsumeId.GetHashCode();
          if (ConsumeNum != 0) hash ^= ConsumeNum.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // JSON text for diagnostics; default-valued fields are left out of it.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields go out in field-number order, each only when non-default; tag 8 is (1 << 3) |
          // 0, so Id 300 writes bytes 8, 0xAC, 0x02.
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
          if (CurTier != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(CurTier);
          }
          if (MaxTier != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(MaxTier);
          }
          if (Quality != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(Quality);
          }
          if (Icon.Length != 0) {
            // Tag 58 is (7 << 3) | 2: the string goes out as a varint byte length followed by its
            // UTF-8 bytes.
            output.WriteRawTag(58);
            output.WriteString(Icon);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(66);
            output.WriteString(Name);
          }
          if (Des.Length != 0) {
            output.WriteRawTag(74);
            output.WriteString(Des);
          }
          if (Des2.Length != 0) {
            output.WriteRawTag(82);
            output.WriteString(Des2);
          }
          // Each repeated list is written by its packed codec; an empty list writes nothing, not
          // even a tag.
          littleShowItemIds_.WriteTo(output, _repeated_littleShowItemIds_codec);
          if (LittleShowItemSpicon.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(LittleShowItemSpicon);
          }
          bigShowItemIds_.WriteTo(output, _repeated_bigShowItemIds_codec);
          if (Lucky != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(Lucky);
          }
          if (LuckyLootsId != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(LuckyLootsId);
          }
          // The loot lists come after the field-15 scalar so the output stays in field-number
          // order.
          lootsIds_.WriteTo(output, _repeated_lootsIds_codec);
          lootsRands10000_.WriteTo(output, _repeated_lootsRands10000_codec);
          lootsNumsMins_.WriteTo(output, _repeated_lootsNumsMins_codec);
          lootsNumsMaxs_.WriteTo(output, _repeated_lootsNumsMaxs_codec);
          spelootTypes_.WriteTo(output, _repeated_spelootTypes_codec);
          spelootIds_.WriteTo(output, _repeated_spelootIds_codec);
          spelootNums_.WriteTo(output, _repeated_spelootNums_codec);
          randlootTypes_.WriteTo(output, _repeated_randlootTypes_codec);
          randlootIds_.WriteTo(output, _repeated_randlootIds_codec);
          randlootRands10000_.WriteTo(output, _repeated_randlootRands10000_codec);
          randlootNumsMins_.WriteTo(output, _repeated_randlootNumsMins_codec);
          randlootNumsMaxs_.WriteTo(output, _repeated_randlootNumsMaxs_codec);
          if (NeedLevel != 0) {
            // 224, 1 is the two-byte varint of tag 224 = (28 << 3) | 0: the low seven bits 0x60
            // with the continuation bit set give 224, and 224 >> 7 gives 1.
            output.WriteRawTag(224, 1);
            output.WriteInt32(NeedLevel);
          }
          if (ConsumeType != 0) {
            output.WriteRawTag(232, 1);
            output.WriteInt32(ConsumeType);
          }
          if (ConsumeId != 0) {
            output.WriteRawTag(240, 1);
            output.WriteInt32(ConsumeId);
          }
          if (ConsumeNum != 0) {
            output.WriteRawTag(248, 1);
            output.WriteInt32(ConsumeNum);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Tallies exactly what WriteTo emits under the same conditions; a field added to one
          // must be added to the other, or the length prefix chest writes for this Record will be
          // wrong.
          int size = 0;
          if (Id != 0) {
            // 1 is the one-byte tag; Id 1 costs 2 bytes, Id 300 costs 3, and a negative Id costs
            // 11 because int32 varints sign-extend to 10 bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (ItemType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
          }
          if (GroupId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
          }
          if (CurTier != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurTier);
          }
          if (MaxTier != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxTier);
          }
          if (Quality != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
          }
          if (Icon.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
          }
          if (Name.Length != 0) {
            // ComputeStringSize includes the length prefix, so Name "abc" adds 1 + (1 + 3) = 5
            // bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Des.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Des);
          }
          if (Des2.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Des2);
          }
          // The codec adds tag, length prefix and packed values for a non-empty list, and 0 for an
          // empty one.
          size += littleShowItemIds_.CalculateSize(_repeated_littleShowItemIds_codec);
          if (LittleShowItemSpicon.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(LittleShowItemSpicon);
          }
          size += bigShowItemIds_.CalculateSize(_repeated_bigShowItemIds_codec);
          if (Lucky != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lucky);
          }
          if (LuckyLootsId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(LuckyLootsId);
          }
          size += lootsIds_.CalculateSize(_repeated_lootsIds_codec);
          size += lootsRands10000_.CalculateSize(_repeated_lootsRands10000_codec);
          size += lootsNumsMins_.CalculateSize(_repeated_lootsNumsMins_codec);
          size += lootsNumsMaxs_.CalculateSize(_repeated_lootsNumsMaxs_codec);
          size += spelootTypes_.CalculateSize(_repeated_spelootTypes_codec);
          size += spelootIds_.CalculateSize(_repeated_spelootIds_codec);
          size += spelootNums_.CalculateSize(_repeated_spelootNums_codec);
          size += randlootTypes_.CalculateSize(_repeated_randlootTypes_codec);
          size += randlootIds_.CalculateSize(_repeated_randlootIds_codec);
          size += randlootRands10000_.CalculateSize(_repeated_randlootRands10000_codec);
          size += randlootNumsMins_.CalculateSize(_repeated_randlootNumsMins_codec);
          size += randlootNumsMaxs_.CalculateSize(_repeated_randlootNumsMaxs_codec);
          if (NeedLevel != 0) {
            // 2 rather than 1 because tags for fields 28 and up take two bytes, as written in
            // WriteTo.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(NeedLevel);
          }
          if (ConsumeType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ConsumeType);
          }
          if (ConsumeId != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ConsumeId);
          }
          if (ConsumeNum != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ConsumeNum);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          // Null is ignored. Scalars and strings take other's value only when it is non-default,
          // so a merge never clears a field back to 0 or empty.
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.ItemType != 0) {
            ItemType = other.ItemType;
          }
          if (other.GroupId != 0) {
            GroupId = other.GroupId;
          }
          if (other.CurTier != 0) {
            CurTier = other.CurTier;
          }
          if (other.MaxTier != 0) {
            MaxTier = other.MaxTier;
          }
          if (other.Quality != 0) {
            Quality = other.Quality;
          }
          if (other.Icon.Length != 0) {
            Icon = other.Icon;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Des.Length != 0) {
            Des = other.Des;
          }
          if (other.Des2.Length != 0) {
            Des2 = other.Des2;
          }
          // Lists are appended, not replaced: merging [1,2] into [3] gives [3,1,2].
          littleShowItemIds_.Add(other.littleShowItemIds_);
          if (other.LittleShowItemSpicon.Length != 0) {
            LittleShowItemSpicon = other.LittleShowItemSpicon;
          }
          bigShowItemIds_.Add(other.bigShowItemIds_);
          if (other.Lucky != 0) {
            Lucky = other.Lucky;
          }
          if (other.LuckyLootsId != 0) {
            LuckyLootsId = other.LuckyLootsId;
          }
          // All twelve loot lists are appended independently, so if this and other hold lists of
          // different lengths, the results keep that difference.
          lootsIds_.Add(other.lootsIds_);
          lootsRands10000_.Add(other.lootsRands10000_);
          lootsNumsMins_.Add(other.lootsNumsMins_);
          lootsNumsMaxs_.Add(other.lootsNumsMaxs_);
          spelootTypes_.Add(other.spelootTypes_);
          spelootIds_.Add(other.spelootIds_);
          spelootNums_.Add(other.spelootNums_);
          randlootTypes_.Add(other.randlootTypes_);
          randlootIds_.Add(other.randlootIds_);
          randlootRands10000_.Add(other.randlootRands10000_);
          randlootNumsMins_.Add(other.randlootNumsMins_);
          randlootNumsMaxs_.Add(other.randlootNumsMaxs_);
          if (other.NeedLevel != 0) {
            NeedLevel = other.NeedLevel;
          }
          if (other.ConsumeType != 0) {
            ConsumeType = other.ConsumeType;
          }
          if (other.ConsumeId != 0) {
            ConsumeId = other.ConsumeId;
          }
          if (other.ConsumeNum != 0) {
            ConsumeNum = other.ConsumeNum;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads tag by tag until ReadTag returns 0; fields may arrive in any order, and a scalar
          // field seen twice keeps the last value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognized tags are skipped and discarded rather than kept, so they do not
                // survive a read-then-write round trip.
                input.SkipLastField();
                break;
              case 8: {
                // Tag 8 is (1 << 3) | 0, the varint form of field 1.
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
                CurTier = input.ReadInt32();
                break;
              }
              case 40: {
                MaxTier = input.ReadInt32();
                break;
              }
              case 48: {
                Quality = input.ReadInt32();
                break;
              }
              case 58: {
                // ReadString decodes a length-prefixed UTF-8 string and goes through the setter,
                // so a string field is never left null.
                Icon = input.ReadString();
                break;
              }
              case 66: {
                Name = input.ReadString();
                break;
              }
              case 74: {
                Des = input.ReadString();
                break;
              }
              case 82: {
                Des2 = input.ReadString();
                break;
              }
              // Both wire forms of field 11 are accepted: 90 is the packed length-delimited form,
              // 88 = (11 << 3) | 0 is a single unpacked varint; AddEntriesFrom handles either and
              // appends.
              case 90:
              case 88: {
                littleShowItemIds_.AddEntriesFrom(input, _repeated_littleShowItemIds_codec);
                break;
              }
              case 98: {
                LittleShowItemSpicon = input.ReadString();
                break;
              }
              case 106:
              case 104: {
                bigShowItemIds_.AddEntriesFrom(input, _repeated_bigShowItemIds_codec);
                break;
              }
              case 112: {
                Lucky = input.ReadInt32();
                break;
              }
              case 120: {
                LuckyLootsId = input.ReadInt32();
                break;
              }
              // ReadTag returns the whole decoded tag, so field 16's two-byte tag arrives as 130
              // for a packed block or 128 for one unpacked value.
              case 130:
              case 128: {
                lootsIds_.AddEntriesFrom(input, _repeated_lootsIds_codec);
                break;
              }
              case 138:
              case 136: {
                lootsRands10000_.AddEntriesFrom(input, _repeated_lootsRands10000_codec);
                break;
              }
              case 146:
              case 144: {
                lootsNumsMins_.AddEntriesFrom(input, _repeated_lootsNumsMins_codec);
                break;
              }
              case 154:
              case 152: {
                lootsNumsMaxs_.AddEntriesFrom(input, _repeated_lootsNumsMaxs_codec);
                break;
              }
              case 162:
              case 160: {
                spelootTypes_.AddEntriesFrom(input, _repeated_spelootTypes_codec);
                break;
              }
              case 170:
              case 168: {
                spelootIds_.AddEntriesFrom(input, _repeated_spelootIds_codec);
                break;
              }
              case 178:
              case 176: {
                spelootNums_.AddEntriesFrom(input, _repeated_spelootNums_codec);
                break;
              }
              case 186:
              case 184: {
                randlootTypes_.AddEntriesFrom(input, _repeated_randlootTypes_codec);
                break;
              }
              case 194:
              case 192: {
                randlootIds_.AddEntriesFrom(input, _repeated_randlootIds_codec);
                break;
              }
              case 202:
              case 200: {
                // As with every list here, packed and unpacked entries for the same field may be
                // mixed in one stream and all end up in one list.
                randlootRands10000_.AddEntriesFrom(input, _repeated_randlootRands10000_codec);
                break;
              }
              case 210:
              case 208: {
                randlootNumsMins_.AddEntriesFrom(input, _repeated_randlootNumsMins_codec);
                break;
              }
              case 218:
              case 216: {
                randlootNumsMaxs_.AddEntriesFrom(input, _repeated_randlootNumsMaxs_codec);
                break;
              }
              // Field 28 as a varint; the two bytes 224, 1 that WriteTo emits decode back to 224
              // here.
              case 224: {
                NeedLevel = input.ReadInt32();
                break;
              }
              case 232: {
                ConsumeType = input.ReadInt32();
                break;
              }
              case 240: {
                ConsumeId = input.ReadInt32();
                break;
              }
              // Field 31 is the highest field number this type knows; any other tag falls to the
              // default branch and is skipped.
              case 248: {
                ConsumeNum = input.ReadInt32();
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
