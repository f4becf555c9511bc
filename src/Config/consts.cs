/*
 * Defines the protobuf message consts, which holds a list of Record entries and an int64 Version;
 * each nested Record carries eleven int32 values keyed by Id. Bytes come in through Parser or
 * MergeFrom(CodedInputStream), which reads tags until the input ends and dispatches on each one.
 * Bytes go out through WriteTo, and CalculateSize must predict exactly the same length. Both skip
 * any scalar equal to zero. The outer message hands every list entry to Record's own parser and
 * writer through one shared static FieldCodec, and both descriptors resolve through
 * ConfigReflection.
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
  /// Mutable message with two wire fields: field 1 is a repeated Record and field 2 is the int64
  /// Version. Clone builds a new instance through the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class consts : pb::IMessage<consts> {
    /// <summary>
    /// One parser is shared by all callers. Parser.ParseFrom creates an empty consts with this
    /// lambda and then fills it through MergeFrom(CodedInputStream), so parsing gives the same
    /// result as merging into a fresh object.
    /// </summary>
    private static readonly pb::MessageParser<consts> _parser = new pb::MessageParser<consts>(() => new consts());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<consts> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message from the message types of ConfigReflection's file descriptor,
      // so the index is tied to the order in which that descriptor lists its messages.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public consts() {
    }

    /// <summary>
    /// Used by Clone. The field initializer first creates an empty list, which is then replaced by
    /// a clone of the other message's list, so adding or removing records on the copy leaves the
    /// source list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public consts(consts other) : this() {
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public consts Clone() {
      return new consts(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 built with tag 10, which is (1 &lt;&lt; 3) | 2: field number 1 with the
    /// length-delimited wire type. Each Record is written as tag, byte length, then the Record's
    /// own bytes, and it is read back through Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.consts.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.consts.Types.Record.Parser);
    /// <summary>
    /// The reference is readonly, so callers change the list through Records but cannot swap in
    /// another list or set it to null. An empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.consts.Types.Record> records_ = new pbc::RepeatedField<global::Config.consts.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.consts.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Proto3 scalar with a default of 0. A Version of 0 is never written, so after a round trip it
    /// cannot be told apart from an absent one.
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
      return Equals(other as consts);
    }

    /// <summary>
    /// Null is never equal and the same reference is always equal. Otherwise the two lists must
    /// match element by element in order, and Version must match as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(consts other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1, XORs in the list's hash, and XORs in the Version hash only when Version is
      // nonzero, so equal messages hash alike. For Version = 3, long.GetHashCode gives 3 ^ 0 = 3,
      // and the result is 1 ^ listHash ^ 3.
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
    /// Writes fields in ascending field-number order. The number of bytes written must equal
    /// CalculateSize, which callers use beforehand to size buffers and length prefixes, so any
    /// change here needs the same change there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 is (2 << 3) | 0: field 2 with the varint wire type. The Version follows as a
        // varint.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    /// <summary>
    /// Sums the encoded length. The codec counts tag, length prefix and body for each record, and a
    /// nonzero Version adds one tag byte plus its varint length. Example: one all-zero Record and
    /// Version = 1 give (1 + 1 + 0) + (1 + 1) = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // The tag takes one byte because field numbers 1 to 15 encode in a single tag byte. A
        // negative Version takes the full 10-byte varint, adding 11 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    /// <summary>
    /// Merges another in-memory message into this one. A null argument leaves this message
    /// unchanged. Version is overwritten only by a nonzero value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(consts other) {
      if (other == null) {
        return;
      }
      // Appends the other message's records after the current ones without replacing or
      // deduplicating them, so merging the same source twice doubles its entries.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. Fields the input does not carry keep
    /// their current values, and if Version appears more than once, the last value read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including a field number this type does not declare, is skipped and
            // its data discarded, so re-serializing the message drops it.
            input.SkipLastField();
            break;
          case 10: {
            // Each field-1 entry in the input appends one more Record to the existing list.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // ReadInt64 decodes the varint as a signed 64-bit value, so a 10-byte encoding yields
            // a negative Version.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the consts message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One entry of the records list: eleven int32 fields numbered 1 to 11, all proto3 scalars
      /// that default to 0. Every method below repeats the same pattern per field, so adding a
      /// field means changing the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and
      /// both MergeFrom overloads together.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // The first nested type of consts' descriptor, so this lookup goes through
          // consts.Descriptor and from there to ConfigReflection.
          get { return global::Config.consts.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record() {
        }

        /// <summary>
        /// Field-by-field copy. Every field is an int, so the copy shares no state with the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record(Record other) : this() {
          id_ = other.id_;
          kUnlockTrophyOfActivity2_ = other.kUnlockTrophyOfActivity2_;
          kUnlockTrophyOfActivity3_ = other.kUnlockTrophyOfActivity3_;
          kUnlockTrophyOfActivity4_ = other.kUnlockTrophyOfActivity4_;
          kSkillUpgradeAddScale100_ = other.kSkillUpgradeAddScale100_;
          kHeroUpgradeAddScale100_ = other.kHeroUpgradeAddScale100_;
          kDoubleDustPrice1_ = other.kDoubleDustPrice1_;
          kDoubleDustPrice10_ = other.kDoubleDustPrice10_;
          kDoubleDustPrice100_ = other.kDoubleDustPrice100_;
          kMaxDustLoot_ = other.kMaxDustLoot_;
          kDustProductIntervalSeconds_ = other.kDustProductIntervalSeconds_;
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

        /// <summary>Field number for the "KUnlockTrophyOfActivity2" field.</summary>
        public const int KUnlockTrophyOfActivity2FieldNumber = 2;
        private int kUnlockTrophyOfActivity2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KUnlockTrophyOfActivity2 {
          get { return kUnlockTrophyOfActivity2_; }
          set {
            kUnlockTrophyOfActivity2_ = value;
          }
        }

        /// <summary>Field number for the "KUnlockTrophyOfActivity3" field.</summary>
        public const int KUnlockTrophyOfActivity3FieldNumber = 3;
        private int kUnlockTrophyOfActivity3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KUnlockTrophyOfActivity3 {
          get { return kUnlockTrophyOfActivity3_; }
          set {
            kUnlockTrophyOfActivity3_ = value;
          }
        }

        /// <summary>Field number for the "KUnlockTrophyOfActivity4" field.</summary>
        public const int KUnlockTrophyOfActivity4FieldNumber = 4;
        private int kUnlockTrophyOfActivity4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KUnlockTrophyOfActivity4 {
          get { return kUnlockTrophyOfActivity4_; }
          set {
            kUnlockTrophyOfActivity4_ = value;
          }
        }

        /// <summary>Field number for the "KSkillUpgradeAddScale100" field.</summary>
        public const int KSkillUpgradeAddScale100FieldNumber = 5;
        private int kSkillUpgradeAddScale100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KSkillUpgradeAddScale100 {
          get { return kSkillUpgradeAddScale100_; }
          set {
            kSkillUpgradeAddScale100_ = value;
          }
        }

        /// <summary>Field number for the "KHeroUpgradeAddScale100" field.</summary>
        public const int KHeroUpgradeAddScale100FieldNumber = 6;
        private int kHeroUpgradeAddScale100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KHeroUpgradeAddScale100 {
          get { return kHeroUpgradeAddScale100_; }
          set {
            kHeroUpgradeAddScale100_ = value;
          }
        }

        /// <summary>Field number for the "KDoubleDustPrice1" field.</summary>
        public const int KDoubleDustPrice1FieldNumber = 7;
        private int kDoubleDustPrice1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KDoubleDustPrice1 {
          get { return kDoubleDustPrice1_; }
          set {
            kDoubleDustPrice1_ = value;
          }
        }

        /// <summary>Field number for the "KDoubleDustPrice10" field.</summary>
        public const int KDoubleDustPrice10FieldNumber = 8;
        private int kDoubleDustPrice10_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KDoubleDustPrice10 {
          get { return kDoubleDustPrice10_; }
          set {
            kDoubleDustPrice10_ = value;
          }
        }

        /// <summary>Field number for the "KDoubleDustPrice100" field.</summary>
        public const int KDoubleDustPrice100FieldNumber = 9;
        private int kDoubleDustPrice100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KDoubleDustPrice100 {
          get { return kDoubleDustPrice100_; }
          set {
            kDoubleDustPrice100_ = value;
          }
        }

        /// <summary>Field number for the "KMaxDustLoot" field.</summary>
        public const int KMaxDustLootFieldNumber = 10;
        private int kMaxDustLoot_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KMaxDustLoot {
          get { return kMaxDustLoot_; }
          set {
            kMaxDustLoot_ = value;
          }
        }

        /// <summary>Field number for the "KDustProductIntervalSeconds" field.</summary>
        public const int KDustProductIntervalSecondsFieldNumber = 11;
        private int kDustProductIntervalSeconds_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int KDustProductIntervalSeconds {
          get { return kDustProductIntervalSeconds_; }
          set {
            kDustProductIntervalSeconds_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Record);
        }

        /// <summary>
        /// Null is never equal and the same reference always is. Otherwise all eleven fields must
        /// match, and the method returns false at the first difference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Record other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Id != other.Id) return false;
          if (KUnlockTrophyOfActivity2 != other.KUnlockTrophyOfActivity2) return false;
          if (KUnlockTrophyOfActivity3 != other.KUnlockTrophyOfActivity3) return false;
          if (KUnlockTrophyOfActivity4 != other.KUnlockTrophyOfActivity4) return false;
          if (KSkillUpgradeAddScale100 != other.KSkillUpgradeAddScale100) return false;
          if (KHeroUpgradeAddScale100 != other.KHeroUpgradeAddScale100) return false;
          if (KDoubleDustPrice1 != other.KDoubleDustPrice1) return false;
          if (KDoubleDustPrice10 != other.KDoubleDustPrice10) return false;
          if (KDoubleDustPrice100 != other.KDoubleDustPrice100) return false;
          if (KMaxDustLoot != other.KMaxDustLoot) return false;
          if (KDustProductIntervalSeconds != other.KDustProductIntervalSeconds) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // XOR of the nonzero field values, starting at 1, because int.GetHashCode returns the
          // value itself. Example: Id = 5 and KMaxDustLoot = 12 with the rest 0 give 1 ^ 5 ^ 12 =
          // 8.
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          if (KUnlockTrophyOfActivity2 != 0) hash ^= KUnlockTrophyOfActivity2.GetHashCode();
          if (KUnlockTrophyOfActivity3 != 0) hash ^= KUnlockTrophyOfActivity3.GetHashCode();
          if (KUnlockTrophyOfActivity4 != 0) hash ^= KUnlockTrophyOfActivity4.GetHashCode();
          if (KSkillUpgradeAddScale100 != 0) hash ^= KSkillUpgradeAddScale100.GetHashCode();
          if (KHeroUpgradeAddScale100 != 0) hash ^= KHeroUpgradeAddScale100.GetHashCode();
          if (KDoubleDustPrice1 != 0) hash ^= KDoubleDustPrice1.GetHashCode();
          if (KDoubleDustPrice10 != 0) hash ^= KDoubleDustPrice10.GetHashCode();
          if (KDoubleDustPrice100 != 0) hash ^= KDoubleDustPrice100.GetHashCode();
          if (KMaxDustLoot != 0) hash ^= KMaxDustLoot.GetHashCode();
          if (KDustProductIntervalSeconds != 0) hash ^= KDustProductIntervalSeconds.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Skips every field equal to 0 and writes the rest in field order, so an all-zero Record
        /// writes no bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Id != 0) {
            // Tag 8 = (1 << 3) | 0 for Id. Tags 16, 24 and so on up to 88 follow the same rule for
            // fields 2 to 11 and must match the case labels in MergeFrom(CodedInputStream).
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (KUnlockTrophyOfActivity2 != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(KUnlockTrophyOfActivity2);
          }
          if (KUnlockTrophyOfActivity3 != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(KUnlockTrophyOfActivity3);
          }
          if (KUnlockTrophyOfActivity4 != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(KUnlockTrophyOfActivity4);
          }
          if (KSkillUpgradeAddScale100 != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(KSkillUpgradeAddScale100);
          }
          if (KHeroUpgradeAddScale100 != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(KHeroUpgradeAddScale100);
          }
          if (KDoubleDustPrice1 != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(KDoubleDustPrice1);
          }
          if (KDoubleDustPrice10 != 0) {
            output.WriteRawTag(64);
            output.WriteInt32(KDoubleDustPrice10);
          }
          if (KDoubleDustPrice100 != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(KDoubleDustPrice100);
          }
          if (KMaxDustLoot != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(KMaxDustLoot);
          }
          if (KDustProductIntervalSeconds != 0) {
            output.WriteRawTag(88);
            output.WriteInt32(KDustProductIntervalSeconds);
          }
        }

        /// <summary>
        /// Mirrors WriteTo: one tag byte per nonzero field plus that value's varint length.
        /// Example: Id = 300 needs a 2-byte varint and adds 1 + 2 = 3, while any negative value
        /// adds 1 + 10 = 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (KUnlockTrophyOfActivity2 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KUnlockTrophyOfActivity2);
          }
          if (KUnlockTrophyOfActivity3 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KUnlockTrophyOfActivity3);
          }
          if (KUnlockTrophyOfActivity4 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KUnlockTrophyOfActivity4);
          }
          if (KSkillUpgradeAddScale100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KSkillUpgradeAddScale100);
          }
          if (KHeroUpgradeAddScale100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KHeroUpgradeAddScale100);
          }
          if (KDoubleDustPrice1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KDoubleDustPrice1);
          }
          if (KDoubleDustPrice10 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KDoubleDustPrice10);
          }
          if (KDoubleDustPrice100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KDoubleDustPrice100);
          }
          if (KMaxDustLoot != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KMaxDustLoot);
          }
          if (KDustProductIntervalSeconds != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(KDustProductIntervalSeconds);
          }
          return size;
        }

        /// <summary>
        /// Copies only the fields whose value in other is nonzero, so a merge can never reset a
        /// field back to 0. A null argument leaves this record unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.KUnlockTrophyOfActivity2 != 0) {
            KUnlockTrophyOfActivity2 = other.KUnlockTrophyOfActivity2;
          }
          if (other.KUnlockTrophyOfActivity3 != 0) {
            KUnlockTrophyOfActivity3 = other.KUnlockTrophyOfActivity3;
          }
          if (other.KUnlockTrophyOfActivity4 != 0) {
            KUnlockTrophyOfActivity4 = other.KUnlockTrophyOfActivity4;
          }
          if (other.KSkillUpgradeAddScale100 != 0) {
            KSkillUpgradeAddScale100 = other.KSkillUpgradeAddScale100;
          }
          if (other.KHeroUpgradeAddScale100 != 0) {
            KHeroUpgradeAddScale100 = other.KHeroUpgradeAddScale100;
          }
          if (other.KDoubleDustPrice1 != 0) {
            KDoubleDustPrice1 = other.KDoubleDustPrice1;
          }
          if (other.KDoubleDustPrice10 != 0) {
            KDoubleDustPrice10 = other.KDoubleDustPrice10;
          }
          if (other.KDoubleDustPrice100 != 0) {
            KDoubleDustPrice100 = other.KDoubleDustPrice100;
          }
          if (other.KMaxDustLoot != 0) {
            KMaxDustLoot = other.KMaxDustLoot;
          }
          if (other.KDustProductIntervalSeconds != 0) {
            KDustProductIntervalSeconds = other.KDustProductIntervalSeconds;
          }
        }

        /// <summary>
        /// Each known tag sets its field, and the last occurrence in the input wins. A field
        /// missing from the input keeps its current value, so reading into a reused Record can mix
        /// old and new values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Tags outside 8 to 88 are skipped, and their data is not kept anywhere on the
                // Record.
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                KUnlockTrophyOfActivity2 = input.ReadInt32();
                break;
              }
              case 24: {
                KUnlockTrophyOfActivity3 = input.ReadInt32();
                break;
              }
              case 32: {
                KUnlockTrophyOfActivity4 = input.ReadInt32();
                break;
              }
              case 40: {
                KSkillUpgradeAddScale100 = input.ReadInt32();
                break;
              }
              case 48: {
                KHeroUpgradeAddScale100 = input.ReadInt32();
                break;
              }
              case 56: {
                KDoubleDustPrice1 = input.ReadInt32();
                break;
              }
              case 64: {
                KDoubleDustPrice10 = input.ReadInt32();
                break;
              }
              case 72: {
                KDoubleDustPrice100 = input.ReadInt32();
                break;
              }
              case 80: {
                KMaxDustLoot = input.ReadInt32();
                break;
              }
              case 88: {
                KDustProductIntervalSeconds = input.ReadInt32();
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
