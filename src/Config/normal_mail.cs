/*
 * Holds a table of Record entries plus a 64-bit version and converts it to and from the protobuf
 * binary format. Each Record has an Id, a Name, a Des string and three parallel-looking int lists:
 * SpelootType, SpelootId and SpelootNums. Nothing in this class checks that the three lists have
 * equal lengths. The table is read through Parser or MergeFrom(CodedInputStream), which accepts
 * the lists in packed or unpacked form, and written through WriteTo, whose length CalculateSize
 * matches. Merging appends every list and overwrites scalars only with nonzero or non-empty
 * values.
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
  public sealed class normal_mail : pb::IMessage<normal_mail> {
    /// <summary>
    /// The shared parser creates a fresh normal_mail for each parse through the factory lambda.
    /// </summary>
    private static readonly pb::MessageParser<normal_mail> _parser = new pb::MessageParser<normal_mail>(() => new normal_mail());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<normal_mail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index has to match this message's position in the ConfigReflection descriptor's
      // message list.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public normal_mail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public normal_mail(normal_mail other) : this() {
      // Cloning the repeated message field also clones each Record, so the copy owns separate
      // lists.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public normal_mail Clone() {
      return new normal_mail(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2. Each Record is written as tag, byte length and body, and read
    /// back with Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.normal_mail.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.normal_mail.Types.Record.Parser);
    private readonly pbc::RepeatedField<global::Config.normal_mail.Types.Record> records_ = new pbc::RepeatedField<global::Config.normal_mail.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.normal_mail.Types.Record> Records {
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
      return Equals(other as normal_mail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(normal_mail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Records must match one for one in the same order.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= records_.GetHashCode();
      // The records hash is always mixed in, and Version only when it is nonzero.
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order. An empty table with version 0 produces no bytes.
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
        // This costs one byte for tag 16 plus the varint length: Version 1000 takes 1 + 2 = 3
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(normal_mail other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging a table into itself doubles its records.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading continues until ReadTag yields 0 at the end of the input or the current limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 parses one more Record and appends it.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // The last version seen in the stream is the one kept.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the normal_mail message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Represents one row with an Id, Name and Des plus three int lists. An entry's position in
      /// one list is not linked to the other lists by any code here.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // This descriptor is the first nested type of the outer normal_mail descriptor.
          get { return global::Config.normal_mail.Descriptor.NestedTypes[0]; }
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
          des_ = other.des_;
          // The three lists are cloned one by one, so changes to the copy do not reach the source.
          spelootType_ = other.spelootType_.Clone();
          spelootId_ = other.spelootId_.Clone();
          spelootNums_ = other.spelootNums_.Clone();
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
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            // The setter rejects null with ArgumentNullException, and so does Des's, so both stay
            // non-null for the Length checks.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "des" field.</summary>
        public const int DesFieldNumber = 3;
        private string des_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Des {
          get { return des_; }
          set {
            des_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "speloot_type" field.</summary>
        public const int SpelootTypeFieldNumber = 4;
        /// <summary>
        /// Tag 34 = (4 &lt;&lt; 3) | 2, so SpelootType is written packed under field 4.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootType_codec
            = pb::FieldCodec.ForInt32(34);
        private readonly pbc::RepeatedField<int> spelootType_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootType {
          get { return spelootType_; }
        }

        /// <summary>Field number for the "speloot_id" field.</summary>
        public const int SpelootIdFieldNumber = 5;
        /// <summary>
        /// Tag 42 = (5 &lt;&lt; 3) | 2 is the packed SpelootId list under field 5.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootId_codec
            = pb::FieldCodec.ForInt32(42);
        private readonly pbc::RepeatedField<int> spelootId_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootId {
          get { return spelootId_; }
        }

        /// <summary>Field number for the "speloot_nums" field.</summary>
        public const int SpelootNumsFieldNumber = 6;
        /// <summary>
        /// Tag 50 = (6 &lt;&lt; 3) | 2 is the packed SpelootNums list under field 6.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootNums_codec
            = pb::FieldCodec.ForInt32(50);
        private readonly pbc::RepeatedField<int> spelootNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootNums {
          get { return spelootNums_; }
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
          if (Des != other.Des) return false;
          // Each list must match in length, values and order; [3] and [3, 3] differ.
          if(!spelootType_.Equals(other.spelootType_)) return false;
          if(!spelootId_.Equals(other.spelootId_)) return false;
          if(!spelootNums_.Equals(other.spelootNums_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero and empty scalars are left out of the hash, in line with their absence from the
          // wire.
          if (Id != 0) hash ^= Id.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Des.Length != 0) hash ^= Des.GetHashCode();
          hash ^= spelootType_.GetHashCode();
          hash ^= spelootId_.GetHashCode();
          hash ^= spelootNums_.GetHashCode();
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
          if (Name.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Name);
          }
          if (Des.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Des);
          }
          // An empty list writes nothing. For example, SpelootNums {5, 200} becomes tag 50, length
          // 3, then the bytes 5 and then 200 as two varint bytes.
          spelootType_.WriteTo(output, _repeated_spelootType_codec);
          spelootId_.WriteTo(output, _repeated_spelootId_codec);
          spelootNums_.WriteTo(output, _repeated_spelootNums_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            // Id 7 costs 1 + 1 = 2 bytes, while a negative Id costs 1 + 10 = 11, because negative
            // int32 values are sign-extended to 10 varint bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Name.Length != 0) {
            // This counts one tag byte, the length prefix and the UTF-8 bytes: Name "mail" costs 1
            // + 1 + 4 = 6.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Des.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Des);
          }
          size += spelootType_.CalculateSize(_repeated_spelootType_codec);
          size += spelootId_.CalculateSize(_repeated_spelootId_codec);
          size += spelootNums_.CalculateSize(_repeated_spelootNums_codec);
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // Only a nonzero Id in other replaces this one; 0 counts as unset.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Des.Length != 0) {
            Des = other.Des;
          }
          // All three lists are appended separately, so after a merge their lengths keep growing
          // independently.
          spelootType_.Add(other.spelootType_);
          spelootId_.Add(other.spelootId_);
          spelootNums_.Add(other.spelootNums_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Fields may arrive in any order and may repeat; each case below handles one occurrence.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown fields are skipped and not retained.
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
                Des = input.ReadString();
                break;
              }
              // Tag 34 is packed and tag 32 ((4 << 3) | 0) is a single varint; both forms append
              // to SpelootType.
              case 34:
              case 32: {
                spelootType_.AddEntriesFrom(input, _repeated_spelootType_codec);
                break;
              }
              // Both the packed (42) and single-value (40) forms of field 5 append to SpelootId.
              case 42:
              case 40: {
                spelootId_.AddEntriesFrom(input, _repeated_spelootId_codec);
                break;
              }
              // Both the packed (50) and single-value (48) forms of field 6 append to SpelootNums.
              case 50:
              case 48: {
                spelootNums_.AddEntriesFrom(input, _repeated_spelootNums_codec);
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
