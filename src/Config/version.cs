/*
 * Holds a list of version records, each with an int Id, an int Version, a Note and a ChangeTime
 * string, plus a 64-bit Version for the list itself, and moves it to and from the protobuf wire
 * format. Reading starts at Parser and runs through MergeFrom(CodedInputStream), which appends
 * each record found under tag 10 and keeps the last list Version found under tag 16. Writing sizes
 * the message with CalculateSize and emits it with WriteTo, leaving out zero and empty fields.
 * Record is the nested entry message, and one static codec handles the whole list. ChangeTime is
 * kept as plain text; nothing here parses it.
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
  public sealed class version : pb::IMessage<version> {
    private static readonly pb::MessageParser<version> _parser = new pb::MessageParser<version>(() => new version());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<version> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up at position 18 in the message list of the Config file descriptor.
      // This index must match where the message sits in that list.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public version() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public version(version other) : this() {
      // Clones each Record into a new list, so changes to the copy's records don't reach the
      // source.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public version Clone() {
      return new version(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2). This codec reads, writes and sizes
    /// every Record in the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.version.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.version.Types.Record.Parser);
    /// <summary>
    /// The list is never null and can't be replaced. Callers edit it in place through Records.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.version.Types.Record> records_ = new pbc::RepeatedField<global::Config.version.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.version.Types.Record> Records {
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
      return Equals(other as version);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(version other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal records in the same order and the list Versions
      // match.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      // A zero Version adds nothing to the hash, matching the rule that 0 is never written.
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each record goes out as tag 10, a length and its bytes. An empty list writes nothing at
      // all.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 is field 2 as a varint (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // Adds one byte for the tag plus the varint. For example, Version 1 gives 1 + 1 = 2 bytes,
        // and any negative Version takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(version other) {
      if (other == null) {
        return;
      }
      // Appends the other message's records without removing duplicates, so repeated merges grow
      // the list.
      records_.Add(other.records_);
      // A nonzero Version in other overwrites this one. A zero Version leaves it unchanged.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0, which happens at the end of the input or the
      // current limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips any tag it doesn't know, so longer data from a wider message still reads.
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 entry is parsed and added, even if records arrive interleaved with tag
            // 16.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // If tag 16 repeats, the last value replaces any earlier one.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the version message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One version entry, written and read under tags 8, 16, 26 and 34 for id, version, note and
      /// change_time.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is nested message 0 of version.
          get { return global::Config.version.Descriptor.NestedTypes[0]; }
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
          // The fields are an int pair and immutable strings, so copying them directly gives an
          // independent record.
          id_ = other.id_;
          version_ = other.version_;
          note_ = other.note_;
          changeTime_ = other.changeTime_;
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

        /// <summary>Field number for the "version" field.</summary>
        public const int VersionFieldNumber = 2;
        /// <summary>
        /// This is separate from the outer 64-bit Version. It is 32-bit, so one record can't hold
        /// values above int.MaxValue.
        /// </summary>
        private int version_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Version {
          get { return version_; }
          set {
            version_ = value;
          }
        }

        /// <summary>Field number for the "note" field.</summary>
        public const int NoteFieldNumber = 3;
        private string note_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Note {
          get { return note_; }
          set {
            // Null is rejected with ArgumentNullException. The empty string is the unset value and
            // is never written.
            note_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "change_time" field.</summary>
        public const int ChangeTimeFieldNumber = 4;
        private string changeTime_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ChangeTime {
          get { return changeTime_; }
          set {
            // Any non-null string is accepted, and no date or time format is checked.
            changeTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
          if (Id != other.Id) return false;
          if (Version != other.Version) return false;
          if (Note != other.Note) return false;
          // All four fields must match, and the strings are compared ordinally.
          if (ChangeTime != other.ChangeTime) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          // Zero and empty fields are skipped, so a default record hashes to 1.
          if (Version != 0) hash ^= Version.GetHashCode();
          if (Note.Length != 0) hash ^= Note.GetHashCode();
          if (ChangeTime.Length != 0) hash ^= ChangeTime.GetHashCode();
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
          if (Version != 0) {
            // Tag 16 here is field 2 of Record, a varint holding the record's int Version.
            output.WriteRawTag(16);
            output.WriteInt32(Version);
          }
          if (Note.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Note);
          }
          if (ChangeTime.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(ChangeTime);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Version != 0) {
            // For example, Version 5 adds 1 + 1 = 2 bytes, while Version -1 adds 1 + 10 = 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
          }
          if (Note.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Note);
          }
          if (ChangeTime.Length != 0) {
            // Counts the length prefix plus the UTF-8 bytes of ChangeTime, so text with multibyte
            // characters takes more bytes than its character count.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ChangeTime);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // Only set fields of other replace this record's values, so a zero or empty field never
          // clears existing data.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Version != 0) {
            Version = other.Version;
          }
          if (other.Note.Length != 0) {
            Note = other.Note;
          }
          if (other.ChangeTime.Length != 0) {
            ChangeTime = other.ChangeTime;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown tags are skipped and not stored, so they vanish when the record is
                // rewritten.
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                Version = input.ReadInt32();
                break;
              }
              case 26: {
                // Tag 26 is field 3, length-delimited. A later Note in the same input replaces the
                // earlier one.
                Note = input.ReadString();
                break;
              }
              case 34: {
                ChangeTime = input.ReadString();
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
