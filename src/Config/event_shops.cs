/*
 * Holds a versioned list of event shop records as a protobuf message and converts it to and from
 * the protobuf wire format. The outer event_shops owns a list of nested Record messages plus a
 * 64-bit version, and each Record carries an id, two strings and two integer lists. Reading goes
 * through Parser or MergeFrom(CodedInputStream), which dispatches on each wire tag. Writing goes
 * through WriteTo, and CalculateSize predicts its byte count by the same rules. WriteTo,
 * CalculateSize, GetHashCode and MergeFrom skip scalars that are zero or empty, treating them as
 * unset.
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
  public sealed class event_shops : pb::IMessage<event_shops> {
    /// <summary>
    /// One shared parser serves every parse; its factory creates a fresh empty event_shops each
    /// time, and MergeFrom then fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<event_shops> _parser = new pb::MessageParser<event_shops>(() => new event_shops());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<event_shops> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up at position 5 in the ConfigReflection descriptor's message list,
      // so it depends on that list's order.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public event_shops() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public event_shops(event_shops other) : this() {
      // Clones the record list, so adding to or removing from the copy leaves the source list
      // unchanged; the version is a plain value copy.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public event_shops Clone() {
      return new event_shops(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, since (1 &lt;&lt; 3) | 2 = 10, so each record is written
    /// and read as a length-prefixed embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.event_shops.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.event_shops.Types.Record.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so it is never null and callers
    /// change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.event_shops.Types.Record> records_ = new pbc::RepeatedField<global::Config.event_shops.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.event_shops.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Zero is the default, and WriteTo, CalculateSize, GetHashCode and MergeFrom treat it as not
    /// set.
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
      return Equals(other as event_shops);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(event_shops other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same records in a different order make
      // the messages unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in each part; Version is skipped at 0, so an unset version adds
      // nothing, in step with it being left off the wire.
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
      // Records go out first, then the version, in field-number order; an empty list writes
      // nothing for field 1.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // 16 is field 2 with varint wire type 0, since (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // The extra 1 is the one-byte tag 16; for example, Version 300 is a 2-byte varint, so this
        // adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(event_shops other) {
      if (other == null) {
        return;
      }
      // Records from other are appended after the existing ones and are not matched by id, so
      // merging the same message twice duplicates them.
      records_.Add(other.records_);
      // A zero version in other never clears a version already set here, because zero counts as
      // unset.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a scalar tag appears
      // twice, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, and their data is not kept, so writing the message back
            // out drops them.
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
    /// <summary>Container for nested types declared in the event_shops message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One row of the shop list, read and written the same way as the outer message but with its
      /// own five tags.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Found as the first nested type of the event_shops descriptor, so it depends on that
          // outer lookup as well.
          get { return global::Config.event_shops.Descriptor.NestedTypes[0]; }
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
          name_ = other.name_;
          resName_ = other.resName_;
          // Both lists are cloned so the copy owns its own lists; strings cannot change, so
          // sharing their references still leaves the two records independent.
          coinTypes_ = other.coinTypes_.Clone();
          coinIds_ = other.coinIds_.Clone();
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

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 2;
        /// <summary>
        /// Starts empty rather than null, and the setter throws ArgumentNullException on null, so
        /// the Name.Length checks below always have a string to read.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "res_name" field.</summary>
        public const int ResNameFieldNumber = 3;
        private string resName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ResName {
          get { return resName_; }
          set {
            resName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "coin_types" field.</summary>
        public const int CoinTypesFieldNumber = 4;
        /// <summary>
        /// 34 is field 4 with wire type 2, since (4 &lt;&lt; 3) | 2 = 34, so the list is written
        /// packed: one tag, a byte length, then every value as a varint.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_coinTypes_codec
            = pb::FieldCodec.ForInt32(34);
        private readonly pbc::RepeatedField<int> coinTypes_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> CoinTypes {
          get { return coinTypes_; }
        }

        /// <summary>Field number for the "coin_ids" field.</summary>
        public const int CoinIdsFieldNumber = 5;
        /// <summary>
        /// 42 is field 5 with wire type 2, so coin ids are also written packed.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_coinIds_codec
            = pb::FieldCodec.ForInt32(42);
        private readonly pbc::RepeatedField<int> coinIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> CoinIds {
          get { return coinIds_; }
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
          if (Id != other.Id) return false;
          if (Name != other.Name) return false;
          if (ResName != other.ResName) return false;
          if(!coinTypes_.Equals(other.coinTypes_)) return false;
          if(!coinIds_.Equals(other.coinIds_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          // The strings are hashed only when non-empty, matching WriteTo, so default values leave
          // the hash unchanged.
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (ResName.Length != 0) hash ^= ResName.GetHashCode();
          hash ^= coinTypes_.GetHashCode();
          hash ^= coinIds_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Id != 0) {
            // Tags 8, 18 and 26 are fields 1, 2 and 3: the id as a varint with wire type 0, and
            // the two strings length-prefixed with wire type 2.
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Name);
          }
          if (ResName.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(ResName);
          }
          // An empty list writes nothing; a non-empty one writes a single packed entry.
          coinTypes_.WriteTo(output, _repeated_coinTypes_codec);
          coinIds_.WriteTo(output, _repeated_coinIds_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Name.Length != 0) {
            // ComputeStringSize counts the length prefix and the UTF-8 bytes, so a four-letter
            // ASCII name costs 1 + 1 + 4 = 6 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (ResName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ResName);
          }
          size += coinTypes_.CalculateSize(_repeated_coinTypes_codec);
          size += coinIds_.CalculateSize(_repeated_coinIds_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // Scalars are replaced only when the value in other is non-zero or non-empty, while both
          // lists are appended.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.ResName.Length != 0) {
            ResName = other.ResName;
          }
          coinTypes_.Add(other.coinTypes_);
          coinIds_.Add(other.coinIds_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 18: {
                Name = input.ReadString();
                break;
              }
              case 26: {
                ResName = input.ReadString();
                break;
              }
              // Accepting both 34 (packed) and 32 (one varint per tag) lets the list read either
              // encoding; AddEntriesFrom appends, so repeated occurrences accumulate.
              case 34:
              case 32: {
                coinTypes_.AddEntriesFrom(input, _repeated_coinTypes_codec);
                break;
              }
              // The same applies to coin ids: 42 carries a packed run, and 40 carries a single
              // unpacked varint.
              case 42:
              case 40: {
                coinIds_.AddEntriesFrom(input, _repeated_coinIds_codec);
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
