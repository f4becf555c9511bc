/*
 * Defines the Protocol Buffers message classes for a campaign configuration table. The top-level
 * campaign message holds an ordered list of Record entries and a 64-bit Version, and each Record
 * carries 27 fields: ints, longs, strings and three repeated int32 lists. Data comes in through
 * Parser or MergeFrom(CodedInputStream), which dispatch on wire tags to assign or append fields.
 * It goes out through CalculateSize and WriteTo, which emit only fields that differ from their
 * zero or empty default. campaign hands each record's bytes to Record through a message codec, so
 * Record.CalculateSize supplies the length prefix that Record.WriteTo must then fill exactly.
 * Equality, hashing and MergeFrom(other) follow the same default-skipping rule, so a zero or empty
 * value behaves as "absent" everywhere.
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
  /// Top-level message: an ordered list of Record entries plus a Version number, serialized as
  /// field 1 (repeated message) and field 2 (int64).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class campaign : pb::IMessage<campaign> {
    /// <summary>
    /// The parser creates a fresh instance through the parameterless constructor and merges the
    /// input into it, so any field absent from the input keeps its default: 0, an empty list, or
    /// for Record, an empty string.
    /// </summary>
    private static readonly pb::MessageParser<campaign> _parser = new pb::MessageParser<campaign>(() => new campaign());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<campaign> Parser { get { return _parser; } }

    /// <summary>
    /// Index 1 picks the second message type of the Config descriptor. It has to stay in step with
    /// the order of messages in the schema, or reflection and JSON formatting would describe the
    /// wrong message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public campaign() {
    }

    /// <summary>
    /// The records list is copied through RepeatedField.Clone into a new list object, so adding or
    /// removing entries in the copy leaves the source's list unchanged. Version is a value type and
    /// is copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public campaign(campaign other) : this() {
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public campaign Clone() {
      return new campaign(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, length-delimited. Each Record is therefore
    /// written as this tag, a length prefix and the record's own bytes, and is read back with
    /// Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.campaign.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.campaign.Types.Record.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the contents through Records instead of replacing
    /// the list, and entries are written and compared in list order.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.campaign.Types.Record> records_ = new pbc::RepeatedField<global::Config.campaign.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.campaign.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Proto3 int64 with no presence tracking: 0 counts as unset, so it is neither written nor
    /// merged over a nonzero value.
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
      return Equals(other as campaign);
    }

    /// <summary>
    /// Records are compared element by element in order, so the same records in a different order
    /// make the messages unequal. Version is compared by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(campaign other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each part; every part is also checked by Equals, so equal messages
    /// give equal hashes. XOR ignores order, so distinct messages can still collide.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order: every record first, then Version under tag 16, which is (2
    /// &lt;&lt; 3) | varint. A message with no records and Version 0 writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    /// <summary>
    /// Has to match WriteTo byte for byte, because a parent's length prefix comes from this value.
    /// Example: Version 300 costs 1 tag byte plus 2 varint bytes (172, 2), giving 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    /// <summary>
    /// Null is a no-op. Records from other are appended after the existing ones, with duplicates
    /// kept. Version is copied only when other's is nonzero, so a merge can never reset it to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(campaign other) {
      if (other == null) {
        return;
      }
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Unknown tags are skipped and not
    /// stored, so re-serializing drops them. If tag 16 repeats, the last value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag-10 occurrence appends one decoded Record, so records scattered through the
          // stream collect in the order they were read.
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
    /// <summary>Container for nested types declared in the campaign message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One campaign entry. Scalars use proto3 defaults (0 or ""), and the three int lists are
      /// repeated int32 fields with packed encoding.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is the first nested type declared inside campaign, hence index 0 of
          // NestedTypes.
          get { return global::Config.campaign.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record() {
        }

        /// <summary>
        /// Strings are shared between the copies, which is harmless because .NET strings are
        /// immutable. The three repeated lists are copied through Clone into new list objects, so
        /// later changes to one copy's lists don't reach the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record(Record other) : this() {
          campaignId_ = other.campaignId_;
          campaignType_ = other.campaignType_;
          isOpen_ = other.isOpen_;
          title_ = other.title_;
          iconRes_ = other.iconRes_;
          bgRes_ = other.bgRes_;
          adRes_ = other.adRes_;
          sectionIds_ = other.sectionIds_.Clone();
          levelNums_ = other.levelNums_.Clone();
          adId_ = other.adId_;
          shopId_ = other.shopId_;
          des_ = other.des_;
          packageId_ = other.packageId_;
          sortVal_ = other.sortVal_;
          isSchedule_ = other.isSchedule_;
          scheduleStart_ = other.scheduleStart_;
          scheduleEnd_ = other.scheduleEnd_;
          waitingDur_ = other.waitingDur_;
          openingDur_ = other.openingDur_;
          closingDur_ = other.closingDur_;
          sectionAwardType_ = other.sectionAwardType_;
          maxStars_ = other.maxStars_;
          sectionAwardNums_ = other.sectionAwardNums_.Clone();
          consumeType_ = other.consumeType_;
          specialLootType_ = other.specialLootType_;
          unlockLevel_ = other.unlockLevel_;
          showLevel_ = other.showLevel_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          return new Record(this);
        }

        /// <summary>Field number for the "campaign_id" field.</summary>
        public const int CampaignIdFieldNumber = 1;
        private int campaignId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CampaignId {
          get { return campaignId_; }
          set {
            campaignId_ = value;
          }
        }

        /// <summary>Field number for the "campaign_type" field.</summary>
        public const int CampaignTypeFieldNumber = 2;
        private int campaignType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CampaignType {
          get { return campaignType_; }
          set {
            campaignType_ = value;
          }
        }

        /// <summary>Field number for the "is_open" field.</summary>
        public const int IsOpenFieldNumber = 3;
        /// <summary>
        /// Stored as an int32 with no range check. Any nonzero value is serialized, merged and
        /// hashed, and only 0 is treated as absent.
        /// </summary>
        private int isOpen_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsOpen {
          get { return isOpen_; }
          set {
            isOpen_ = value;
          }
        }

        /// <summary>Field number for the "title" field.</summary>
        public const int TitleFieldNumber = 4;
        /// <summary>
        /// Strings start as "" and the setter passes values through
        /// ProtoPreconditions.CheckNotNull, which throws on null. The Length checks in GetHashCode,
        /// WriteTo, CalculateSize and MergeFrom rely on these fields never being null.
        /// </summary>
        private string title_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Title {
          get { return title_; }
          set {
            title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "icon_res" field.</summary>
        public const int IconResFieldNumber = 5;
        private string iconRes_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string IconRes {
          get { return iconRes_; }
          set {
            iconRes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "bg_res" field.</summary>
        public const int BgResFieldNumber = 6;
        private string bgRes_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string BgRes {
          get { return bgRes_; }
          set {
            bgRes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "ad_res" field.</summary>
        public const int AdResFieldNumber = 7;
        private string adRes_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string AdRes {
          get { return adRes_; }
          set {
            adRes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "section_ids" field.</summary>
        public const int SectionIdsFieldNumber = 8;
        /// <summary>
        /// Tag 66 is (8 &lt;&lt; 3) | 2, so WriteTo emits the list in packed form. MergeFrom also
        /// accepts tag 64, the unpacked varint form of the same field.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_sectionIds_codec
            = pb::FieldCodec.ForInt32(66);
        private readonly pbc::RepeatedField<int> sectionIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SectionIds {
          get { return sectionIds_; }
        }

        /// <summary>Field number for the "level_nums" field.</summary>
        public const int LevelNumsFieldNumber = 9;
        /// <summary>
        /// Same scheme as section_ids: tag 74 = (9 &lt;&lt; 3) | 2 for packed writes, and tag 72 is
        /// accepted when reading unpacked entries.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_levelNums_codec
            = pb::FieldCodec.ForInt32(74);
        private readonly pbc::RepeatedField<int> levelNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LevelNums {
          get { return levelNums_; }
        }

        /// <summary>Field number for the "ad_id" field.</summary>
        public const int AdIdFieldNumber = 10;
        private int adId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AdId {
          get { return adId_; }
          set {
            adId_ = value;
          }
        }

        /// <summary>Field number for the "shop_id" field.</summary>
        public const int ShopIdFieldNumber = 11;
        private int shopId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ShopId {
          get { return shopId_; }
          set {
            shopId_ = value;
          }
        }

        /// <summary>Field number for the "des" field.</summary>
        public const int DesFieldNumber = 12;
        private int des_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Des {
          get { return des_; }
          set {
            des_ = value;
          }
        }

        /// <summary>Field number for the "package_id" field.</summary>
        public const int PackageIdFieldNumber = 13;
        private int packageId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PackageId {
          get { return packageId_; }
          set {
            packageId_ = value;
          }
        }

        /// <summary>Field number for the "sort_val" field.</summary>
        public const int SortValFieldNumber = 14;
        private int sortVal_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SortVal {
          get { return sortVal_; }
          set {
            sortVal_ = value;
          }
        }

        /// <summary>Field number for the "is_schedule" field.</summary>
        public const int IsScheduleFieldNumber = 15;
        private int isSchedule_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsSchedule {
          get { return isSchedule_; }
          set {
            isSchedule_ = value;
          }
        }

        /// <summary>Field number for the "schedule_start" field.</summary>
        public const int ScheduleStartFieldNumber = 16;
        /// <summary>
        /// This and the following schedule and duration fields are int64 and are written as
        /// varints. Their field numbers are 16 or above, so their tags need two bytes on the wire.
        /// </summary>
        private long scheduleStart_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long ScheduleStart {
          get { return scheduleStart_; }
          set {
            scheduleStart_ = value;
          }
        }

        /// <summary>Field number for the "schedule_end" field.</summary>
        public const int ScheduleEndFieldNumber = 17;
        private long scheduleEnd_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long ScheduleEnd {
          get { return scheduleEnd_; }
          set {
            scheduleEnd_ = value;
          }
        }

        /// <summary>Field number for the "waiting_dur" field.</summary>
        public const int WaitingDurFieldNumber = 18;
        private long waitingDur_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long WaitingDur {
          get { return waitingDur_; }
          set {
            waitingDur_ = value;
          }
        }

        /// <summary>Field number for the "opening_dur" field.</summary>
        public const int OpeningDurFieldNumber = 19;
        private long openingDur_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long OpeningDur {
          get { return openingDur_; }
          set {
            openingDur_ = value;
          }
        }

        /// <summary>Field number for the "closing_dur" field.</summary>
        public const int ClosingDurFieldNumber = 20;
        private long closingDur_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long ClosingDur {
          get { return closingDur_; }
          set {
            closingDur_ = value;
          }
        }

        /// <summary>Field number for the "section_award_type" field.</summary>
        public const int SectionAwardTypeFieldNumber = 21;
        private int sectionAwardType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SectionAwardType {
          get { return sectionAwardType_; }
          set {
            sectionAwardType_ = value;
          }
        }

        /// <summary>Field number for the "max_stars" field.</summary>
        public const int MaxStarsFieldNumber = 22;
        private int maxStars_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxStars {
          get { return maxStars_; }
          set {
            maxStars_ = value;
          }
        }

        /// <summary>Field number for the "section_award_nums" field.</summary>
        public const int SectionAwardNumsFieldNumber = 23;
        /// <summary>
        /// Tag 186 = (23 &lt;&lt; 3) | 2 for packed writes. The reader also accepts 184, the
        /// unpacked varint form.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_sectionAwardNums_codec
            = pb::FieldCodec.ForInt32(186);
        private readonly pbc::RepeatedField<int> sectionAwardNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SectionAwardNums {
          get { return sectionAwardNums_; }
        }

        /// <summary>Field number for the "consume_type" field.</summary>
        public const int ConsumeTypeFieldNumber = 24;
        private int consumeType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeType {
          get { return consumeType_; }
          set {
            consumeType_ = value;
          }
        }

        /// <summary>Field number for the "special_loot_type" field.</summary>
        public const int SpecialLootTypeFieldNumber = 25;
        private int specialLootType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SpecialLootType {
          get { return specialLootType_; }
          set {
            specialLootType_ = value;
          }
        }

        /// <summary>Field number for the "unlock_level" field.</summary>
        public const int UnlockLevelFieldNumber = 26;
        private int unlockLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UnlockLevel {
          get { return unlockLevel_; }
          set {
            unlockLevel_ = value;
          }
        }

        /// <summary>Field number for the "show_level" field.</summary>
        public const int ShowLevelFieldNumber = 27;
        private int showLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ShowLevel {
          get { return showLevel_; }
          set {
            showLevel_ = value;
          }
        }

        /// <summary>
        /// A null or a non-Record object becomes null through the 'as' cast, and the typed overload
        /// returns false for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Record);
        }

        /// <summary>
        /// Checks run in field-number order and stop at the first difference. Strings compare by
        /// content, and the three lists compare element by element, so order matters: [1,2] is not
        /// equal to [2,1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Record other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (CampaignId != other.CampaignId) return false;
          if (CampaignType != other.CampaignType) return false;
          if (IsOpen != other.IsOpen) return false;
          if (Title != other.Title) return false;
          if (IconRes != other.IconRes) return false;
          if (BgRes != other.BgRes) return false;
          if (AdRes != other.AdRes) return false;
          if(!sectionIds_.Equals(other.sectionIds_)) return false;
          if(!levelNums_.Equals(other.levelNums_)) return false;
          if (AdId != other.AdId) return false;
          if (ShopId != other.ShopId) return false;
          if (Des != other.Des) return false;
          if (PackageId != other.PackageId) return false;
          if (SortVal != other.SortVal) return false;
          if (IsSchedule != other.IsSchedule) return false;
          if (ScheduleStart != other.ScheduleStart) return false;
          if (ScheduleEnd != other.ScheduleEnd) return false;
          if (WaitingDur != other.WaitingDur) return false;
          if (OpeningDur != other.OpeningDur) return false;
          if (ClosingDur != other.ClosingDur) return false;
          if (SectionAwardType != other.SectionAwardType) return false;
          if (MaxStars != other.MaxStars) return false;
          if(!sectionAwardNums_.Equals(other.sectionAwardNums_)) return false;
          if (ConsumeType != other.ConsumeType) return false;
          if (SpecialLootType != other.SpecialLootType) return false;
          if (UnlockLevel != other.UnlockLevel) return false;
          if (ShowLevel != other.ShowLevel) return false;
          return true;
        }

        /// <summary>
        /// Scalars and strings are mixed in only when non-default, and the lists always are. Every
        /// input is also compared in Equals, which keeps hashing consistent with equality.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (CampaignId != 0) hash ^= CampaignId.GetHashCode();
          if (CampaignType != 0) hash ^= CampaignType.GetHashCode();
          if (IsOpen != 0) hash ^= IsOpen.GetHashCode();
          if (Title.Length != 0) hash ^= Title.GetHashCode();
          if (IconRes.Length != 0) hash ^= IconRes.GetHashCode();
          if (BgRes.Length != 0) hash ^= BgRes.GetHashCode();
          if (AdRes.Length != 0) hash ^= AdRes.GetHashCode();
          hash ^= sectionIds_.GetHashCode();
          hash ^= levelNums_.GetHashCode();
          if (AdId != 0) hash ^= AdId.GetHashCode();
          if (ShopId != 0) hash ^= ShopId.GetHashCode();
          if (Des != 0) hash ^= Des.GetHashCode();
          if (PackageId != 0) hash ^= PackageId.GetHashCode();
          if (SortVal != 0) hash ^= SortVal.GetHashCode();
          if (IsSchedule != 0) hash ^= IsSchedule.GetHashCode();
          if (ScheduleStart != 0L) hash ^= ScheduleStart.GetHashCode();
          if (ScheduleEnd != 0L) hash ^= ScheduleEnd.GetHashCode();
          if (WaitingDur != 0L) hash ^= WaitingDur.GetHashCode();
          if (OpeningDur != 0L) hash ^= OpeningDur.GetHashCode();
          if (ClosingDur != 0L) hash ^= ClosingDur.GetHashCode();
          if (SectionAwardType != 0) hash ^= SectionAwardType.GetHashCode();
          if (MaxStars != 0) hash ^= MaxStars.GetHashCode();
          hash ^= sectionAwardNums_.GetHashCode();
          if (ConsumeType != 0) hash ^= ConsumeType.GetHashCode();
          if (SpecialLootType != 0) hash ^= SpecialLootType.GetHashCode();
          if (UnlockLevel != 0) hash ^= UnlockLevel.GetHashCode();
          if (ShowLevel != 0) hash ^= ShowLevel.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Fields are written in field-number order with precomputed tags. For example, CampaignId
        /// 5 becomes the bytes 8 then 5, and CampaignId 0 writes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (CampaignId != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(CampaignId);
          }
          if (CampaignType != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(CampaignType);
          }
          if (IsOpen != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(IsOpen);
          }
          if (Title.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(Title);
          }
          if (IconRes.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(IconRes);
          }
          if (BgRes.Length != 0) {
            output.WriteRawTag(50);
            output.WriteString(BgRes);
          }
          if (AdRes.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(AdRes);
          }
          // An empty list writes nothing. A non-empty list writes tag 66, a byte length, then each
          // varint, so [1, 2, 300] becomes 66, 4, 1, 2, 172, 2.
          sectionIds_.WriteTo(output, _repeated_sectionIds_codec);
          levelNums_.WriteTo(output, _repeated_levelNums_codec);
          if (AdId != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(AdId);
          }
          if (ShopId != 0) {
            output.WriteRawTag(88);
            output.WriteInt32(ShopId);
          }
          if (Des != 0) {
            output.WriteRawTag(96);
            output.WriteInt32(Des);
          }
          if (PackageId != 0) {
            output.WriteRawTag(104);
            output.WriteInt32(PackageId);
          }
          if (SortVal != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(SortVal);
          }
          if (IsSchedule != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(IsSchedule);
          }
          if (ScheduleStart != 0L) {
            // Tag 128 = (16 << 3) | 0 is larger than 127, so its varint takes two bytes, 0x80 then
            // 0x01. Every later field uses a two-byte tag in the same way.
            output.WriteRawTag(128, 1);
            output.WriteInt64(ScheduleStart);
          }
          if (ScheduleEnd != 0L) {
            output.WriteRawTag(136, 1);
            output.WriteInt64(ScheduleEnd);
          }
          if (WaitingDur != 0L) {
            output.WriteRawTag(144, 1);
            output.WriteInt64(WaitingDur);
          }
          if (OpeningDur != 0L) {
            output.WriteRawTag(152, 1);
            output.WriteInt64(OpeningDur);
          }
          if (ClosingDur != 0L) {
            output.WriteRawTag(160, 1);
            output.WriteInt64(ClosingDur);
          }
          if (SectionAwardType != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(SectionAwardType);
          }
          if (MaxStars != 0) {
            output.WriteRawTag(176, 1);
            output.WriteInt32(MaxStars);
          }
          // Written between max_stars (22) and consume_type (24) to keep field-number order, with
          // the same packed layout as section_ids under tag 186.
          sectionAwardNums_.WriteTo(output, _repeated_sectionAwardNums_codec);
          if (ConsumeType != 0) {
            output.WriteRawTag(192, 1);
            output.WriteInt32(ConsumeType);
          }
          if (SpecialLootType != 0) {
            output.WriteRawTag(200, 1);
            output.WriteInt32(SpecialLootType);
          }
          if (UnlockLevel != 0) {
            output.WriteRawTag(208, 1);
            output.WriteInt32(UnlockLevel);
          }
          if (ShowLevel != 0) {
            output.WriteRawTag(216, 1);
            output.WriteInt32(ShowLevel);
          }
        }

        /// <summary>
        /// Adds 1 tag byte for fields 1–15 and 2 for fields 16–27, plus the value size. For
        /// example, Title "abc" costs 1 + (1 length byte + 3) = 5, and ScheduleStart 1 costs 2 + 1
        /// = 3. A negative int32 such as -1 costs 1 + 10, because negatives are sign-extended to
        /// 64-bit varints.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (CampaignId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignId);
          }
          if (CampaignType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignType);
          }
          if (IsOpen != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsOpen);
          }
          if (Title.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
          }
          if (IconRes.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(IconRes);
          }
          if (BgRes.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(BgRes);
          }
          if (AdRes.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(AdRes);
          }
          // The list sizes already include the tag and the packed length prefix, and an empty list
          // contributes 0, so no extra tag bytes are added here.
          size += sectionIds_.CalculateSize(_repeated_sectionIds_codec);
          size += levelNums_.CalculateSize(_repeated_levelNums_codec);
          if (AdId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdId);
          }
          if (ShopId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
          }
          if (Des != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Des);
          }
          if (PackageId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(PackageId);
          }
          if (SortVal != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SortVal);
          }
          if (IsSchedule != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsSchedule);
          }
          if (ScheduleStart != 0L) {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(ScheduleStart);
          }
          if (ScheduleEnd != 0L) {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(ScheduleEnd);
          }
          if (WaitingDur != 0L) {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(WaitingDur);
          }
          if (OpeningDur != 0L) {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(OpeningDur);
          }
          if (ClosingDur != 0L) {
            size += 2 + pb::CodedOutputStream.ComputeInt64Size(ClosingDur);
          }
          if (SectionAwardType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SectionAwardType);
          }
          if (MaxStars != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxStars);
          }
          size += sectionAwardNums_.CalculateSize(_repeated_sectionAwardNums_codec);
          if (ConsumeType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ConsumeType);
          }
          if (SpecialLootType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SpecialLootType);
          }
          if (UnlockLevel != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(UnlockLevel);
          }
          if (ShowLevel != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShowLevel);
          }
          return size;
        }

        /// <summary>
        /// Null is a no-op. Each non-default scalar or string in other overwrites this one, while
        /// defaults in other leave the current value alone, so merging cannot clear a field back to
        /// 0 or "".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          if (other.CampaignId != 0) {
            CampaignId = other.CampaignId;
          }
          if (other.CampaignType != 0) {
            CampaignType = other.CampaignType;
          }
          if (other.IsOpen != 0) {
            IsOpen = other.IsOpen;
          }
          if (other.Title.Length != 0) {
            Title = other.Title;
          }
          if (other.IconRes.Length != 0) {
            IconRes = other.IconRes;
          }
          if (other.BgRes.Length != 0) {
            BgRes = other.BgRes;
          }
          if (other.AdRes.Length != 0) {
            AdRes = other.AdRes;
          }
          // Add appends all of other's entries after the existing ones without removing
          // duplicates: [1,2] merged with [2,3] gives [1,2,2,3].
          sectionIds_.Add(other.sectionIds_);
          levelNums_.Add(other.levelNums_);
          if (other.AdId != 0) {
            AdId = other.AdId;
          }
          if (other.ShopId != 0) {
            ShopId = other.ShopId;
          }
          if (other.Des != 0) {
            Des = other.Des;
          }
          if (other.PackageId != 0) {
            PackageId = other.PackageId;
          }
          if (other.SortVal != 0) {
            SortVal = other.SortVal;
          }
          if (other.IsSchedule != 0) {
            IsSchedule = other.IsSchedule;
          }
          if (other.ScheduleStart != 0L) {
            ScheduleStart = other.ScheduleStart;
          }
          if (other.ScheduleEnd != 0L) {
            ScheduleEnd = other.ScheduleEnd;
          }
          if (other.WaitingDur != 0L) {
            WaitingDur = other.WaitingDur;
          }
          if (other.OpeningDur != 0L) {
            OpeningDur = other.OpeningDur;
          }
          if (other.ClosingDur != 0L) {
            ClosingDur = other.ClosingDur;
          }
          if (other.SectionAwardType != 0) {
            SectionAwardType = other.SectionAwardType;
          }
          if (other.MaxStars != 0) {
            MaxStars = other.MaxStars;
          }
          sectionAwardNums_.Add(other.sectionAwardNums_);
          if (other.ConsumeType != 0) {
            ConsumeType = other.ConsumeType;
          }
          if (other.SpecialLootType != 0) {
            SpecialLootType = other.SpecialLootType;
          }
          if (other.UnlockLevel != 0) {
            UnlockLevel = other.UnlockLevel;
          }
          if (other.ShowLevel != 0) {
            ShowLevel = other.ShowLevel;
          }
        }

        /// <summary>
        /// Reads until ReadTag returns 0. Singular fields take the last value seen, repeated fields
        /// accumulate, and unknown tags are skipped and discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                CampaignId = input.ReadInt32();
                break;
              }
              case 16: {
                CampaignType = input.ReadInt32();
                break;
              }
              case 24: {
                IsOpen = input.ReadInt32();
                break;
              }
              case 34: {
                Title = input.ReadString();
                break;
              }
              case 42: {
                IconRes = input.ReadString();
                break;
              }
              case 50: {
                BgRes = input.ReadString();
                break;
              }
              case 58: {
                AdRes = input.ReadString();
                break;
              }
              // 66 is the packed length-delimited form and 64 a single unpacked varint.
              // AddEntriesFrom handles both, so writers using either encoding are read correctly.
              case 66:
              case 64: {
                sectionIds_.AddEntriesFrom(input, _repeated_sectionIds_codec);
                break;
              }
              case 74:
              case 72: {
                levelNums_.AddEntriesFrom(input, _repeated_levelNums_codec);
                break;
              }
              case 80: {
                AdId = input.ReadInt32();
                break;
              }
              case 88: {
                ShopId = input.ReadInt32();
                break;
              }
              case 96: {
                Des = input.ReadInt32();
                break;
              }
              case 104: {
                PackageId = input.ReadInt32();
                break;
              }
              case 112: {
                SortVal = input.ReadInt32();
                break;
              }
              case 120: {
                IsSchedule = input.ReadInt32();
                break;
              }
              // ReadTag returns the whole decoded tag as one number, so the two-byte tags written
              // as (128, 1) through (216, 1) show up here as 128 through 216.
              case 128: {
                ScheduleStart = input.ReadInt64();
                break;
              }
              case 136: {
                ScheduleEnd = input.ReadInt64();
                break;
              }
              case 144: {
                WaitingDur = input.ReadInt64();
                break;
              }
              case 152: {
                OpeningDur = input.ReadInt64();
                break;
              }
              case 160: {
                ClosingDur = input.ReadInt64();
                break;
              }
              case 168: {
                SectionAwardType = input.ReadInt32();
                break;
              }
              case 176: {
                MaxStars = input.ReadInt32();
                break;
              }
              // Packed (186) and unpacked (184) section_award_nums both append to the same list.
              case 186:
              case 184: {
                sectionAwardNums_.AddEntriesFrom(input, _repeated_sectionAwardNums_codec);
                break;
              }
              case 192: {
                ConsumeType = input.ReadInt32();
                break;
              }
              case 200: {
                SpecialLootType = input.ReadInt32();
                break;
              }
              case 208: {
                UnlockLevel = input.ReadInt32();
                break;
              }
              // Last known field (27). Any higher or unrecognized tag goes to the default branch
              // and is skipped.
              case 216: {
                ShowLevel = input.ReadInt32();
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
