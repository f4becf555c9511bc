/*
 * Holds a table of Record entries plus a 64-bit version and converts it to and from the protobuf
 * binary format. Reading goes through the shared Parser or MergeFrom(CodedInputStream), which
 * loops over tags until the input ends and fills records_ and version_. Writing goes through
 * WriteTo, and CalculateSize must predict its output byte for byte, field for field. Each Record
 * is encoded under field 1 as its own length-delimited entry, holding an id, two strings and two
 * packed int lists. Zero or empty scalars are left off the wire and are treated as unset when
 * merging.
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
  /// DebuggerNonUserCode tells debuggers using Just My Code to step over the marked member; the
  /// same attribute repeats on each member below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class loots : pb::IMessage<loots> {
    /// <summary>
    /// A single parser instance is shared by all callers. Its factory lambda supplies a fresh empty
    /// loots for each parse, so parsing always fills a new object rather than an existing one.
    /// </summary>
    private static readonly pb::MessageParser<loots> _parser = new pb::MessageParser<loots>(() => new loots());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<loots> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is an index into the message list of the ConfigReflection file descriptor. It must
      // match this message's position there, or reflection and JSON formatting will read the wrong
      // schema.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public loots() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public loots(loots other) : this() {
      // Clone on a repeated message field also clones each Record, so the copy's list can be
      // edited without touching the source; version_ is a plain long.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public loots Clone() {
      return new loots(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is the field number shifted left three bits plus wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10. Each Record gets its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.loots.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.loots.Types.Record.Parser);
    private readonly pbc::RepeatedField<global::Config.loots.Types.Record> records_ = new pbc::RepeatedField<global::Config.loots.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.loots.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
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
      return Equals(other as loots);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(loots other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists compare element by element, in order, using Record.Equals. Two tables holding
      // the same records in a different order are therefore unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      // Version is mixed in only when it is nonzero, while the records hash is always included,
      // even for an empty list. Equal messages still hash equally because Equals compares Version
      // exactly.
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Records are written first, then Version, in field-number order. Because Version 0 is
      // omitted, a message with no records and version 0 writes zero bytes.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 = (2 << 3) | 0, which encodes field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // This adds one byte for tag 16 plus the varint length of the value. Version 1 costs 1 + 1
        // = 2 bytes, 300 costs 1 + 2 = 3, and any negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(loots other) {
      if (other == null) {
        return;
      }
      // Incoming records are appended after the existing ones instead of replacing them, so
      // merging the same table twice doubles the list.
      records_.Add(other.records_);
      // A zero version in other counts as unset and leaves this Version as it was.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded. This includes field 1 or 2 arriving with an
            // unexpected wire type.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 carries one length-delimited Record, which is parsed and appended, so
            // repeated tags accumulate in stream order.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // A later tag 16 overwrites an earlier one, so the last version in the stream wins.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the loots message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Represents one row of the table: Id, Icon and Name plus the LootIds and StarWeights lists.
      /// Nothing here ties the lengths of the two lists together.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Returns the first nested type of the outer loots descriptor, so this lookup goes
          // through the outer message's descriptor index.
          get { return global::Config.loots.Descriptor.NestedTypes[0]; }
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
          icon_ = other.icon_;
          name_ = other.name_;
          // The int lists are cloned so that later Add or Clear calls on the copy leave the source
          // untouched.
          lootIds_ = other.lootIds_.Clone();
          starWeights_ = other.starWeights_.Clone();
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

        /// <summary>Field number for the "icon" field.</summary>
        public const int IconFieldNumber = 2;
        private string icon_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Icon {
          get { return icon_; }
          set {
            // CheckNotNull throws ArgumentNullException on null. As a result Icon is never null,
            // and the Length checks in the serialization methods need no null test.
            icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 3;
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "loot_ids" field.</summary>
        public const int LootIdsFieldNumber = 4;
        /// <summary>
        /// Tag 34 = (4 &lt;&lt; 3) | 2, so LootIds is written packed, with all values in one
        /// length-delimited block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_lootIds_codec
            = pb::FieldCodec.ForInt32(34);
        private readonly pbc::RepeatedField<int> lootIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> LootIds {
          get { return lootIds_; }
        }

        /// <summary>Field number for the "star_weights" field.</summary>
        public const int StarWeightsFieldNumber = 5;
        /// <summary>
        /// Tag 42 = (5 &lt;&lt; 3) | 2 makes StarWeights a packed list under field 5.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_starWeights_codec
            = pb::FieldCodec.ForInt32(42);
        private readonly pbc::RepeatedField<int> starWeights_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> StarWeights {
          get { return starWeights_; }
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
          if (Icon != other.Icon) return false;
          if (Name != other.Name) return false;
          // The lists must hold the same values in the same order; [1, 2] and [2, 1] are unequal.
          if(!lootIds_.Equals(other.lootIds_)) return false;
          if(!starWeights_.Equals(other.starWeights_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          // An empty Icon is skipped, consistent with WriteTo leaving empty strings off the wire.
          if (Icon.Length != 0) hash ^= Icon.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          hash ^= lootIds_.GetHashCode();
          hash ^= starWeights_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (Icon.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Icon);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Name);
          }
          // An empty list writes nothing. For example, LootIds {1, 2, 3} becomes tag 34, length 3,
          // then the bytes 1, 2 and 3.
          lootIds_.WriteTo(output, _repeated_lootIds_codec);
          starWeights_.WriteTo(output, _repeated_starWeights_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Icon.Length != 0) {
            // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Icon "abc" adds
            // 1 + 1 + 3 = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
          }
          if (Name.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          size += lootIds_.CalculateSize(_repeated_lootIds_codec);
          size += starWeights_.CalculateSize(_repeated_starWeights_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Icon.Length != 0) {
            Icon = other.Icon;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          // Both lists are appended. The scalars above are overwritten only when other holds a
          // nonzero or non-empty value, so an empty Name in other cannot clear this Name.
          lootIds_.Add(other.lootIds_);
          starWeights_.Add(other.starWeights_);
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
                Icon = input.ReadString();
                break;
              }
              case 26: {
                Name = input.ReadString();
                break;
              }
              // Tag 34 is the packed form and 32 ((4 << 3) | 0) is the single-varint form.
              // Accepting both lets the reader take lists written either way, and AddEntriesFrom
              // picks the decoding from the tag.
              case 34:
              case 32: {
                lootIds_.AddEntriesFrom(input, _repeated_lootIds_codec);
                break;
              }
              // These are the packed (42) and single-value (40) forms of field 5, both appended to
              // StarWeights.
              case 42:
              case 40: {
                starWeights_.AddEntriesFrom(input, _repeated_starWeights_codec);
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
