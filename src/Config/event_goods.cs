/*
 * Defines the protobuf message event_goods, which holds a list of Record entries and an int64
 * Version; each Record has ten int32 values, from Id and ShopId through ConsumeNum. Bytes come in
 * through Parser or MergeFrom(CodedInputStream), which dispatches on each wire tag until the input
 * ends. Bytes go out through WriteTo, whose length CalculateSize must match, and both treat a zero
 * scalar as absent. The outer message passes each list entry to Record through one static
 * FieldCodec. Its descriptor is entry 4 of ConfigReflection's message types, and Record is that
 * descriptor's first nested type.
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
  /// Mutable message whose wire form has field 1 as a repeated Record and field 2 as the int64
  /// Version.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class event_goods : pb::IMessage<event_goods> {
    /// <summary>
    /// Parser.ParseFrom builds an empty instance with this lambda and then runs
    /// MergeFrom(CodedInputStream) on it.
    /// </summary>
    private static readonly pb::MessageParser<event_goods> _parser = new pb::MessageParser<event_goods>(() => new event_goods());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<event_goods> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public event_goods() {
    }

    /// <summary>
    /// Replaces the initializer's empty list with a clone of the other message's list, so list
    /// edits on the copy do not reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public event_goods(event_goods other) : this() {
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public event_goods Clone() {
      return new event_goods(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2 marks field 1 as length-delimited. Each Record is framed as tag,
    /// length, then its own bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.event_goods.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.event_goods.Types.Record.Parser);
    /// <summary>
    /// Readonly, so the list can be edited through Records but can never be replaced or become
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.event_goods.Types.Record> records_ = new pbc::RepeatedField<global::Config.event_goods.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.event_goods.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Defaults to 0. A zero Version is not written, so it reads back the same as an absent one.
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
      return Equals(other as event_goods);
    }

    /// <summary>
    /// The lists must be equal element by element in order, and Version must be equal. Null is
    /// never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(event_goods other) {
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
      // Version contributes to the hash only when nonzero, matching how WriteTo omits it.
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
    /// Writes the records first, then Version under tag 16 = (2 &lt;&lt; 3) | 0. The byte count
    /// must stay equal to CalculateSize.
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
    /// Example: two all-zero Records and Version = 0 give 2 × (1 + 1 + 0) = 4 bytes, since a zero
    /// Version adds nothing.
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
    /// A null argument is ignored. Version is taken from other only when it is nonzero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(event_goods other) {
      if (other == null) {
        return;
      }
      // Appends other's records after the existing ones, so the list only grows.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. A repeated Version keeps the last value read, and each
    /// field-1 entry appends another Record.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their bytes are not kept, so they are gone after
            // re-serializing.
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
    /// <summary>Container for nested types declared in the event_goods message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// List entry with ten int32 fields numbered 1 to 10, each defaulting to 0. Adding a field
      /// means updating every method below in the same pattern.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Config.event_goods.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record() {
        }

        /// <summary>
        /// Copies each of the ten int fields, so the new Record shares no state with the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record(Record other) : this() {
          id_ = other.id_;
          shopId_ = other.shopId_;
          stockNum_ = other.stockNum_;
          itemType_ = other.itemType_;
          itemId_ = other.itemId_;
          itemLv_ = other.itemLv_;
          itemNum_ = other.itemNum_;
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

        /// <summary>Field number for the "shop_id" field.</summary>
        public const int ShopIdFieldNumber = 2;
        private int shopId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ShopId {
          get { return shopId_; }
          set {
            shopId_ = value;
          }
        }

        /// <summary>Field number for the "stock_num" field.</summary>
        public const int StockNumFieldNumber = 3;
        private int stockNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StockNum {
          get { return stockNum_; }
          set {
            stockNum_ = value;
          }
        }

        /// <summary>Field number for the "item_type" field.</summary>
        public const int ItemTypeFieldNumber = 4;
        private int itemType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemType {
          get { return itemType_; }
          set {
            itemType_ = value;
          }
        }

        /// <summary>Field number for the "item_id" field.</summary>
        public const int ItemIdFieldNumber = 5;
        private int itemId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemId {
          get { return itemId_; }
          set {
            itemId_ = value;
          }
        }

        /// <summary>Field number for the "item_lv" field.</summary>
        public const int ItemLvFieldNumber = 6;
        private int itemLv_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemLv {
          get { return itemLv_; }
          set {
            itemLv_ = value;
          }
        }

        /// <summary>Field number for the "item_num" field.</summary>
        public const int ItemNumFieldNumber = 7;
        private int itemNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ItemNum {
          get { return itemNum_; }
          set {
            itemNum_ = value;
          }
        }

        /// <summary>Field number for the "consume_type" field.</summary>
        public const int ConsumeTypeFieldNumber = 8;
        private int consumeType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeType {
          get { return consumeType_; }
          set {
            consumeType_ = value;
          }
        }

        /// <summary>Field number for the "consume_id" field.</summary>
        public const int ConsumeIdFieldNumber = 9;
        private int consumeId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeId {
          get { return consumeId_; }
          set {
            consumeId_ = value;
          }
        }

        /// <summary>Field number for the "consume_num" field.</summary>
        public const int ConsumeNumFieldNumber = 10;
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

        /// <summary>
        /// Returns false for null and at the first differing field, and true for the same reference
        /// or when all ten fields match.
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
          if (ShopId != other.ShopId) return false;
          if (StockNum != other.StockNum) return false;
          if (ItemType != other.ItemType) return false;
          if (ItemId != other.ItemId) return false;
          if (ItemLv != other.ItemLv) return false;
          if (ItemNum != other.ItemNum) return false;
          if (ConsumeType != other.ConsumeType) return false;
          if (ConsumeId != other.ConsumeId) return false;
          if (ConsumeNum != other.ConsumeNum) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs each nonzero value, since int.GetHashCode returns the value
          // itself. Example: ShopId = 3 and ItemNum = 6 with the rest 0 give 1 ^ 3 ^ 6 = 4.
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          if (ShopId != 0) hash ^= ShopId.GetHashCode();
          if (StockNum != 0) hash ^= StockNum.GetHashCode();
          if (ItemType != 0) hash ^= ItemType.GetHashCode();
          if (ItemId != 0) hash ^= ItemId.GetHashCode();
          if (ItemLv != 0) hash ^= ItemLv.GetHashCode();
          if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
          if (ConsumeType != 0) hash ^= ConsumeType.GetHashCode();
          if (ConsumeId != 0) hash ^= ConsumeId.GetHashCode();
          if (ConsumeNum != 0) hash ^= ConsumeNum.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes only nonzero fields, in field order, so an all-zero Record produces no bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Id != 0) {
            // Tags are the field number shifted left three bits with varint type 0: 8 for Id up to
            // 80 for ConsumeNum. They must match the case labels in MergeFrom(CodedInputStream).
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (ShopId != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(ShopId);
          }
          if (StockNum != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(StockNum);
          }
          if (ItemType != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(ItemType);
          }
          if (ItemId != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(ItemId);
          }
          if (ItemLv != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(ItemLv);
          }
          if (ItemNum != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(ItemNum);
          }
          if (ConsumeType != 0) {
            output.WriteRawTag(64);
            output.WriteInt32(ConsumeType);
          }
          if (ConsumeId != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(ConsumeId);
          }
          if (ConsumeNum != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(ConsumeNum);
          }
        }

        /// <summary>
        /// Must agree with WriteTo: one tag byte plus the varint length per nonzero field. Example:
        /// ItemNum = 128 needs a 2-byte varint and adds 3, and a negative ConsumeNum adds 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (ShopId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
          }
          if (StockNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(StockNum);
          }
          if (ItemType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
          }
          if (ItemId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
          }
          if (ItemLv != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemLv);
          }
          if (ItemNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemNum);
          }
          if (ConsumeType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeType);
          }
          if (ConsumeId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeId);
          }
          if (ConsumeNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeNum);
          }
          return size;
        }

        /// <summary>
        /// Only nonzero values in other overwrite this record, so a merge cannot clear a field to
        /// 0. A null argument does nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.ShopId != 0) {
            ShopId = other.ShopId;
          }
          if (other.StockNum != 0) {
            StockNum = other.StockNum;
          }
          if (other.ItemType != 0) {
            ItemType = other.ItemType;
          }
          if (other.ItemId != 0) {
            ItemId = other.ItemId;
          }
          if (other.ItemLv != 0) {
            ItemLv = other.ItemLv;
          }
          if (other.ItemNum != 0) {
            ItemNum = other.ItemNum;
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

        /// <summary>
        /// Each known tag overwrites its field, with the last occurrence winning. Fields absent
        /// from the input keep whatever value this Record already held.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Tags other than 8 to 80 are skipped and discarded.
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                ShopId = input.ReadInt32();
                break;
              }
              case 24: {
                StockNum = input.ReadInt32();
                break;
              }
              case 32: {
                ItemType = input.ReadInt32();
                break;
              }
              case 40: {
                ItemId = input.ReadInt32();
                break;
              }
              case 48: {
                ItemLv = input.ReadInt32();
                break;
              }
              case 56: {
                ItemNum = input.ReadInt32();
                break;
              }
              case 64: {
                ConsumeType = input.ReadInt32();
                break;
              }
              case 72: {
                ConsumeId = input.ReadInt32();
                break;
              }
              case 80: {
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
