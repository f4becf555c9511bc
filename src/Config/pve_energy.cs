/*
 * Defines a protobuf message holding a list of Record entries plus a 64-bit Version, and the
 * nested Record message of five int32 fields. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which dispatches on each wire tag to fill the fields. It goes out
 * through WriteTo, whose byte count CalculateSize predicts by following the same zero-skipping
 * rules. In both classes a field holding zero is left off the wire, so a zero value and an absent
 * one read back the same. The outer message shares one static records codec between writing,
 * sizing and parsing, so all three agree on tag 10 for each Record.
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
  public sealed class pve_energy : pb::IMessage<pve_energy> {
    /// <summary>
    /// A single parser shared by every parse. Its factory builds an empty pve_energy, and the
    /// incoming bytes are then merged into that instance.
    /// </summary>
    private static readonly pb::MessageParser<pve_energy> _parser = new pb::MessageParser<pve_energy>(() => new pve_energy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<pve_energy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position in the ConfigReflection file descriptor.
      // Index 13 must match where this message sits in that descriptor's message list, or
      // reflection and the JSON formatting used by ToString would bind to the wrong type.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pve_energy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pve_energy(pve_energy other) : this() {
      // Records gets its own list through Clone, so later adds or removals on the copy's Records
      // leave the source list as it was. Assigning the readonly field is allowed here because this
      // is a constructor.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pve_energy Clone() {
      return new pve_energy(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Codec for the repeated field. Tag 10 is field number 1 shifted left by three with wire type
    /// 2 (length-delimited), so each Record is written as a length prefix followed by its own bytes
    /// and read back with Record.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.pve_energy.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.pve_energy.Types.Record.Parser);
    /// <summary>
    /// Starts as an empty list and is never replaced after construction; callers change its
    /// contents through Records, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.pve_energy.Types.Record> records_ = new pbc::RepeatedField<global::Config.pve_energy.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.pve_energy.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Zero doubles as "not set": WriteTo, CalculateSize and MergeFrom all skip Version when it is
    /// 0.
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
      return Equals(other as pve_energy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(pve_energy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order using Record.Equals, so the same
      // records in a different order make the messages unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part. Version is left out when 0, matching its absence from
      // the wire.
      int hash = 1;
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
      // Records go first, each under tag 10, then Version, which is the field-number order that
      // CalculateSize counts; the parser accepts the fields in either order.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 is field 2 with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // One byte for tag 16 plus the varint length of the value. For example, Version 300 needs
        // two varint bytes, giving 3, while a negative Version takes the full ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pve_energy other) {
      if (other == null) {
        return;
      }
      // Appends other's records after the existing ones instead of replacing them, so merging 2
      // records into a message holding 3 leaves 5. Version is taken over only when nonzero, so
      // merging cannot reset a set Version back to 0.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // section, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, and so is a known field number sent
            // with an unexpected wire type, since that gives a different tag value. Data carrying
            // extra fields therefore still parses.
            input.SkipLastField();
            break;
          case 10: {
            // Reads one length-prefixed Record and appends it, so records scattered through the
            // stream all end up in the list in stream order.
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
    /// <summary>Container for nested types declared in the pve_energy message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Entry type of Records, holding five int32 fields numbered 1 to 5. Each is encoded as a
      /// varint whose tag is its field number times 8: Id 8, Total 16, Base 24, Add 32 and Price
      /// 40.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is taken as the first nested type of pve_energy, so this depends on Record
          // staying first among that message's nested declarations.
          get { return global::Config.pve_energy.Descriptor.NestedTypes[0]; }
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
          // All fields are value types, so a field-by-field copy gives a fully independent Record.
          id_ = other.id_;
          total_ = other.total_;
          base_ = other.base_;
          add_ = other.add_;
          price_ = other.price_;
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

        /// <summary>Field number for the "total" field.</summary>
        public const int TotalFieldNumber = 2;
        private int total_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Total {
          get { return total_; }
          set {
            total_ = value;
          }
        }

        /// <summary>Field number for the "base" field.</summary>
        public const int BaseFieldNumber = 3;
        private int base_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Base {
          get { return base_; }
          set {
            base_ = value;
          }
        }

        /// <summary>Field number for the "add" field.</summary>
        public const int AddFieldNumber = 4;
        private int add_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Add {
          get { return add_; }
          set {
            add_ = value;
          }
        }

        /// <summary>Field number for the "price" field.</summary>
        public const int PriceFieldNumber = 5;
        private int price_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Price {
          get { return price_; }
          set {
            price_ = value;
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
          // Compares all five fields; a single differing field makes two Records unequal.
          if (Id != other.Id) return false;
          if (Total != other.Total) return false;
          if (Base != other.Base) return false;
          if (Add != other.Add) return false;
          if (Price != other.Price) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero fields are skipped and the rest XORed together, so equal values in two fields
          // cancel out. For example, Id 5 and Total 5 with the rest zero give 1 ^ 5 ^ 5 = 1, the
          // same hash as an all-zero Record.
          if (Id != 0) hash ^= Id.GetHashCode();
          if (Total != 0) hash ^= Total.GetHashCode();
          if (Base != 0) hash ^= Base.GetHashCode();
          if (Add != 0) hash ^= Add.GetHashCode();
          if (Price != 0) hash ^= Price.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Each field is emitted only when nonzero, in field-number order. An all-zero Record
          // writes nothing, so its entry in the outer list is just tag 10 and length 0.
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (Total != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Total);
          }
          if (Base != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Base);
          }
          if (Add != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(Add);
          }
          if (Price != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(Price);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            // Each nonzero field costs one tag byte plus its varint. Id 100 takes 1 + 1 = 2 bytes,
            // Id 200 takes 1 + 2 = 3, and a negative value takes 1 + 10 = 11 because int32 is
            // sign-extended to 64 bits.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Total != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
          }
          if (Base != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Base);
          }
          if (Add != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Add);
          }
          if (Price != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // Only nonzero values from other overwrite this Record. For example, merging {Id 7,
          // Total 0} into {Id 1, Total 9} gives {Id 7, Total 9}.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Total != 0) {
            Total = other.Total;
          }
          if (other.Base != 0) {
            Base = other.Base;
          }
          if (other.Add != 0) {
            Add = other.Add;
          }
          if (other.Price != 0) {
            Price = other.Price;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Fields may arrive in any order and may repeat. Each case overwrites, so the last
          // occurrence of a tag decides the value, and any other tag is skipped.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                Total = input.ReadInt32();
                break;
              }
              case 24: {
                Base = input.ReadInt32();
                break;
              }
              case 32: {
                Add = input.ReadInt32();
                break;
              }
              case 40: {
                Price = input.ReadInt32();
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
