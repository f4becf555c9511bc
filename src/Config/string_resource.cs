/*
 * Holds a table of text records, each with an integer Id and Key, ZhCn, En and Comment strings,
 * plus one 64-bit Version for the whole table, and converts it to and from the protobuf wire
 * format. Parsing starts at Parser and runs through MergeFrom(CodedInputStream), which reads tags
 * until the input ends and appends every record it meets. Writing sizes the message with
 * CalculateSize and emits it with WriteTo; both leave out any field still at zero or the empty
 * string. Record is the nested message for each entry, and one static codec reads, writes and
 * sizes the whole list. Clone gives a deep copy, so editing a clone's records leaves the source
 * untouched.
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
  public sealed class string_resource : pb::IMessage<string_resource> {
    /// <summary>
    /// One parser instance is shared by all callers. Its factory makes a fresh empty message for
    /// each parse, so separate parses never share state.
    /// </summary>
    private static readonly pb::MessageParser<string_resource> _parser = new pb::MessageParser<string_resource>(() => new string_resource());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<string_resource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position, 17, in the message list of the Config file
      // descriptor. This index must match where this message sits in that list.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string_resource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string_resource(string_resource other) : this() {
      // RepeatedField.Clone clones each Record, so the copy and the source own separate record
      // objects. Version is a value type and is copied directly.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string_resource Clone() {
      return new string_resource(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10), the length-delimited form every
    /// embedded Record is written in.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.string_resource.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.string_resource.Types.Record.Parser);
    /// <summary>
    /// The field is read-only and never null. Callers change the contents through Records but can't
    /// swap the list, and the copy and merge code relies on that.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.string_resource.Types.Record> records_ = new pbc::RepeatedField<global::Config.string_resource.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.string_resource.Types.Record> Records {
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
      return Equals(other as string_resource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(string_resource other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the records element by element, in order, with Record.Equals. The same records in
      // a different order make the two messages unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      // Only a nonzero Version is mixed in, so a default message hashes to 1 XOR the hash of its
      // list.
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Records are written first, each as tag 10, a length and the Record bytes. Version follows
      // only when it is nonzero, so a reader of a default message sees 0 again.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 is field 2 with wire type 0 (2 << 3 | 0 = 16), a varint.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // Adds one byte for tag 16 plus the varint length. For example, Version 300 needs 9 bits,
        // which is two varint bytes, for a total of 3. A negative Version always takes 10 varint
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(string_resource other) {
      if (other == null) {
        return;
      }
      // Records from other are appended after the existing ones, not matched or replaced. Merging
      // the same message twice therefore doubles the list.
      records_.Add(other.records_);
      // A zero Version in other is treated as unset, so it can't reset a nonzero Version here.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input carrying extra fields still
            // parses. Those fields are not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one more record, so records spread across the input
            // all end up in the list.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // If tag 16 appears more than once, the last value read wins.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the string_resource message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One text entry. Its five fields are written only when nonzero or non-empty, and they are
      /// read back under tags 8, 18, 26, 34 and 42.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is the first nested message of string_resource, so it sits at index 0 of the
          // parent's nested types.
          get { return global::Config.string_resource.Descriptor.NestedTypes[0]; }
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
          // Plain field copies are enough here: the fields are an int and immutable strings, so no
          // deeper cloning is needed.
          id_ = other.id_;
          key_ = other.key_;
          zhCn_ = other.zhCn_;
          en_ = other.en_;
          comment_ = other.comment_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          return new Record(this);
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "Key" field.</summary>
        public const int KeyFieldNumber = 2;
        private string key_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Key {
          get { return key_; }
          set {
            // CheckNotNull throws ArgumentNullException for null, and the other string setters do
            // the same. Use the empty string for "no value"; it is also the default and is left
            // out when writing.
            key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "ZhCn" field.</summary>
        public const int ZhCnFieldNumber = 3;
        private string zhCn_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ZhCn {
          get { return zhCn_; }
          set {
            zhCn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "En" field.</summary>
        public const int EnFieldNumber = 4;
        private string en_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string En {
          get { return en_; }
          set {
            en_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Comment" field.</summary>
        public const int CommentFieldNumber = 5;
        private string comment_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Comment {
          get { return comment_; }
          set {
            comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
          // String == is ordinal and case-sensitive, so keys that differ only by case make records
          // unequal.
          if (Key != other.Key) return false;
          if (ZhCn != other.ZhCn) return false;
          if (En != other.En) return false;
          if (Comment != other.Comment) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          // Empty strings and a zero Id are skipped, which keeps the hash of a default record at
          // 1.
          if (Key.Length != 0) hash ^= Key.GetHashCode();
          if (ZhCn.Length != 0) hash ^= ZhCn.GetHashCode();
          if (En.Length != 0) hash ^= En.GetHashCode();
          if (Comment.Length != 0) hash ^= Comment.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Id != 0) {
            // Tag 8 is field 1 as a varint. The string fields use 18, 26, 34 and 42, which are
            // fields 2 to 5 with wire type 2 (for example, 5 << 3 | 2 = 42).
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (Key.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Key);
          }
          if (ZhCn.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(ZhCn);
          }
          if (En.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(En);
          }
          if (Comment.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(Comment);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            // A negative Id is encoded as a 10-byte varint, so Id -1 costs 11 bytes including its
            // tag.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Key.Length != 0) {
            // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, Key
            // "abc" gives 1 + 1 + 3 = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
          }
          if (ZhCn.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ZhCn);
          }
          if (En.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(En);
          }
          if (Comment.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // Only the nonzero or non-empty fields of other overwrite this record. An empty Key in
          // other leaves the current Key in place.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Key.Length != 0) {
            Key = other.Key;
          }
          if (other.ZhCn.Length != 0) {
            ZhCn = other.ZhCn;
          }
          if (other.En.Length != 0) {
            En = other.En;
          }
          if (other.Comment.Length != 0) {
            Comment = other.Comment;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown fields are dropped, so they are lost if this record is written out
                // again.
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 18: {
                // ReadString decodes UTF-8. A later tag 18 in the same input replaces an earlier
                // Key.
                Key = input.ReadString();
                break;
              }
              case 26: {
                ZhCn = input.ReadString();
                break;
              }
              case 34: {
                En = input.ReadString();
                break;
              }
              case 42: {
                Comment = input.ReadString();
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
