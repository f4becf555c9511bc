/*
 * Holds a table of Record entries plus a 64-bit version and converts it to and from the protobuf
 * binary format. Each Record is an int Id with two strings, Brief and LangEn, and each is written
 * as a length-delimited entry under field 1. Parsing runs through Parser or
 * MergeFrom(CodedInputStream), and output through WriteTo, with CalculateSize matching its byte
 * count. Merging appends records and overwrites scalars only with nonzero or non-empty values.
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
  public sealed class nations : pb::IMessage<nations> {
    /// <summary>
    /// The shared parser builds a new empty nations for each parse through its factory lambda.
    /// </summary>
    private static readonly pb::MessageParser<nations> _parser = new pb::MessageParser<nations>(() => new nations());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<nations> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This index must equal this message's position in the ConfigReflection descriptor's message
      // list.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public nations() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public nations(nations other) : this() {
      // The clone also copies each Record, so edits to either table's list stay separate.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public nations Clone() {
      return new nations(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2, so each Record travels as length-delimited bytes parsed with
    /// Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.nations.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.nations.Types.Record.Parser);
    private readonly pbc::RepeatedField<global::Config.nations.Types.Record> records_ = new pbc::RepeatedField<global::Config.nations.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.nations.Types.Record> Records {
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
      return Equals(other as nations);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(nations other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Records are compared pairwise in list order; a reordered table is unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      // A zero Version adds nothing to the hash, matching its absence on the wire.
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Records go out before Version, and a version of 0 is not written at all.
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
        // This is tag byte 16 plus the varint size. Version 5 costs 2 bytes, and a negative
        // version costs 11 because negative longs take 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(nations other) {
      if (other == null) {
        return;
      }
      // Records from other are added after this table's records, and duplicates are kept.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag reports 0, meaning no more fields remain in the input or the
      // current limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized fields are skipped and not retained, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 10: {
            // Every occurrence of tag 10 adds one more Record.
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
    /// <summary>Container for nested types declared in the nations message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Represents one row: an Id with two strings. The Id is not checked for uniqueness across
      /// the table.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Resolves through the outer nations descriptor as its first nested type.
          get { return global::Config.nations.Descriptor.NestedTypes[0]; }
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
          // Strings are immutable, so copying the references yields an independent Record.
          id_ = other.id_;
          brief_ = other.brief_;
          langEn_ = other.langEn_;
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

        /// <summary>Field number for the "brief" field.</summary>
        public const int BriefFieldNumber = 2;
        private string brief_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Brief {
          get { return brief_; }
          set {
            // Null is rejected with ArgumentNullException, which keeps LangEn non-null for the
            // Length checks below; Brief's setter does the same.
            brief_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "lang_en" field.</summary>
        public const int LangEnFieldNumber = 3;
        private string langEn_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string LangEn {
          get { return langEn_; }
          set {
            langEn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
          // String comparison is ordinal and case-sensitive.
          if (Brief != other.Brief) return false;
          if (LangEn != other.LangEn) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero Id and empty strings are skipped, in step with what WriteTo omits.
          if (Id != 0) hash ^= Id.GetHashCode();
          if (Brief.Length != 0) hash ^= Brief.GetHashCode();
          if (LangEn.Length != 0) hash ^= LangEn.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tags 8, 18 and 26 are fields 1 to 3: Id as a varint and the two strings as
          // length-delimited values.
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (Brief.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Brief);
          }
          if (LangEn.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(LangEn);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Brief.Length != 0) {
            // A string costs one tag byte, plus its length prefix, plus its UTF-8 bytes, so Brief
            // "ab" costs 1 + 1 + 2 = 4.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Brief);
          }
          if (LangEn.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(LangEn);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // A zero Id in other is treated as unset and cannot clear this Id.
          if (other.Id != 0) {
            Id = other.Id;
          }
          // Empty strings in other leave the current values in place.
          if (other.Brief.Length != 0) {
            Brief = other.Brief;
          }
          if (other.LangEn.Length != 0) {
            LangEn = other.LangEn;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // A field that appears twice is read twice, so the later value replaces the earlier one.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Any tag other than 8, 18 or 26 is skipped, including a known field sent with the
                // wrong wire type.
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 18: {
                Brief = input.ReadString();
                break;
              }
              // Tag 26 = (3 << 3) | 2, which is LangEn as a length-delimited string.
              case 26: {
                LangEn = input.ReadString();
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
