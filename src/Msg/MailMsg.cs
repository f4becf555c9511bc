/*
 * Defines the protocol-buffer message classes for mail: AwardItem records sit inside MailItem,
 * MailItems sit inside MailItemList, and MailListA and NewMailNotify each carry one optional
 * MailItemList, while MailListR, RecvMailR, RecvMailA, RecvMailAllR and RecvMailAllA hold only
 * ids, options and error values. Every class follows the same pattern: a static Parser, a
 * descriptor fetched by position from MsgReflection.Descriptor, a copy constructor behind Clone,
 * field-wise Equals and GetHashCode, and a WriteTo/CalculateSize pair that must agree byte for
 * byte. It also has two MergeFrom overloads, one from another instance and one from a
 * CodedInputStream. Fields holding their default value are never written, hashed or merged, so
 * "default" and "absent" look the same on the wire. The static parsers and codecs are shared by
 * all instances and hold no per-message state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Messages
  /// <summary>
  /// Four scalar fields describing one award; a MailItem carries a list of these at its field 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AwardItem : pb::IMessage<AwardItem> {
    /// <summary>
    /// Shared by all parses: the factory hands each parse a fresh, empty AwardItem, which the
    /// parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AwardItem> _parser = new pb::MessageParser<AwardItem>(() => new AwardItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AwardItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the file descriptor's message list, so the index must match where
      // this message sits there. A wrong index would make reflection-based code such as ToString
      // describe another message's fields.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[85]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwardItem() {
    }

    /// <summary>
    /// All four fields are value types, so the copy shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwardItem(AwardItem other) : this() {
      awardType_ = other.awardType_;
      awardId_ = other.awardId_;
      awardNum_ = other.awardNum_;
      powerupLevel_ = other.powerupLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwardItem Clone() {
      return new AwardItem(this);
    }

    /// <summary>Field number for the "awardType" field.</summary>
    public const int AwardTypeFieldNumber = 1;
    /// <summary>
    /// Ehero is the value every method below treats as the default: an AwardType of Ehero is
    /// skipped by GetHashCode, WriteTo, CalculateSize and MergeFrom.
    /// </summary>
    private global::Msg.TItemType awardType_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType AwardType {
      get { return awardType_; }
      set {
        awardType_ = value;
      }
    }

    /// <summary>Field number for the "awardId" field.</summary>
    public const int AwardIdFieldNumber = 2;
    private int awardId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardId {
      get { return awardId_; }
      set {
        awardId_ = value;
      }
    }

    /// <summary>Field number for the "awardNum" field.</summary>
    public const int AwardNumFieldNumber = 3;
    private int awardNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwardNum {
      get { return awardNum_; }
      set {
        awardNum_ = value;
      }
    }

    /// <summary>Field number for the "powerup_level" field.</summary>
    public const int PowerupLevelFieldNumber = 4;
    private int powerupLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PowerupLevel {
      get { return powerupLevel_; }
      set {
        powerupLevel_ = value;
      }
    }

    /// <summary>
    /// The as-cast yields null for any other type, and Equals(AwardItem) returns false for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AwardItem);
    }

    /// <summary>
    /// The reference check is a shortcut; otherwise all four fields must match exactly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AwardItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AwardType != other.AwardType) return false;
      if (AwardId != other.AwardId) return false;
      if (AwardNum != other.AwardNum) return false;
      if (PowerupLevel != other.PowerupLevel) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so an all-default item hashes to
    /// 1. Because int hashes are the value itself, equal non-default ints cancel: AwardId 5 and
    /// AwardNum 5 give 1 ^ 5 ^ 5 = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AwardType != global::Msg.TItemType.Ehero) hash ^= AwardType.GetHashCode();
      if (AwardId != 0) hash ^= AwardId.GetHashCode();
      if (AwardNum != 0) hash ^= AwardNum.GetHashCode();
      if (PowerupLevel != 0) hash ^= PowerupLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the descriptor, for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in ascending field number and skips defaults. Each raw tag is field number
    /// &lt;&lt; 3 with wire type 0 (varint): field 1 gives 8, 2 gives 16, 3 gives 24 and 4 gives
    /// 32.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AwardType != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        // The enum goes out as its integer value, encoded as a varint.
        output.WriteEnum((int) AwardType);
      }
      if (AwardId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AwardId);
      }
      if (AwardNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AwardNum);
      }
      if (PowerupLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PowerupLevel);
      }
    }

    /// <summary>
    /// Must equal the bytes WriteTo produces, because callers use it for length prefixes. Each
    /// present field costs one tag byte plus its varint: AwardNum 300 needs 9 bits, so 2 varint
    /// bytes and 3 in total. A negative int such as -1 is sign-extended to a 10-byte varint, so 11
    /// in total.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AwardType != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AwardType);
      }
      if (AwardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardId);
      }
      if (AwardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwardNum);
      }
      if (PowerupLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PowerupLevel);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields whose value in other is non-default, so a merge can never reset a field.
    /// AwardNum 5 merged with an other whose AwardNum is 0 stays 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AwardItem other) {
      if (other == null) {
        return;
      }
      if (other.AwardType != global::Msg.TItemType.Ehero) {
        AwardType = other.AwardType;
      }
      if (other.AwardId != 0) {
        AwardId = other.AwardId;
      }
      if (other.AwardNum != 0) {
        AwardNum = other.AwardNum;
      }
      if (other.PowerupLevel != 0) {
        PowerupLevel = other.PowerupLevel;
      }
    }

    /// <summary>
    /// ReadTag returns 0 at the end of the input, which ends the loop. Tags not listed are skipped
    /// rather than rejected, and a field that appears twice keeps its last value.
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
            // Written straight to the backing field; the cast accepts any integer, including ones
            // with no named TItemType member.
            awardType_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            AwardId = input.ReadInt32();
            break;
          }
          case 24: {
            AwardNum = input.ReadInt32();
            break;
          }
          case 32: {
            PowerupLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One mail entry: scalar type, id, time, tag and extra value, plus a list of strings and a list
  /// of AwardItem records.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailItem : pb::IMessage<MailItem> {
    private static readonly pb::MessageParser<MailItem> _parser = new pb::MessageParser<MailItem>(() => new MailItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[86]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItem(MailItem other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      createTime_ = other.createTime_;
      // The two lists are replaced by clones, so adding to or removing from the copy's lists
      // leaves the source's lists unchanged. Readonly fields can still be assigned here because
      // this is a constructor.
      params_ = other.params_.Clone();
      awardItems_ = other.awardItems_.Clone();
      tag_ = other.tag_;
      paramEx_ = other.paramEx_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItem Clone() {
      return new MailItem(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// EroleLevelUp plays the role of the default for Type: it is not hashed, written or merged.
    /// </summary>
    private global::Msg.TMailType type_ = global::Msg.TMailType.EroleLevelUp;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TMailType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 3;
    /// <summary>
    /// Stored as a 64-bit value and written with WriteInt64, so it costs up to 10 varint bytes.
    /// </summary>
    private long createTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "params" field.</summary>
    public const int ParamsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 &lt;&lt; 3 with wire type 2 (length-delimited); each string is written as
    /// its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_params_codec
        = pb::FieldCodec.ForString(34);
    /// <summary>
    /// Readonly and never null; callers change the contents through Params, which has no setter, so
    /// the list object itself can't be swapped.
    /// </summary>
    private readonly pbc::RepeatedField<string> params_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Params {
      get { return params_; }
    }

    /// <summary>Field number for the "awardItems" field.</summary>
    public const int AwardItemsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2; each AwardItem is written length-prefixed and read back
    /// with AwardItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.AwardItem> _repeated_awardItems_codec
        = pb::FieldCodec.ForMessage(42, global::Msg.AwardItem.Parser);
    private readonly pbc::RepeatedField<global::Msg.AwardItem> awardItems_ = new pbc::RepeatedField<global::Msg.AwardItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.AwardItem> AwardItems {
      get { return awardItems_; }
    }

    /// <summary>Field number for the "tag" field.</summary>
    public const int TagFieldNumber = 6;
    private int tag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tag {
      get { return tag_; }
      set {
        tag_ = value;
      }
    }

    /// <summary>Field number for the "paramEx" field.</summary>
    public const int ParamExFieldNumber = 7;
    /// <summary>
    /// A 64-bit companion to Params, written as field 7 with WriteInt64.
    /// </summary>
    private long paramEx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ParamEx {
      get { return paramEx_; }
      set {
        paramEx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailItem);
    }

    /// <summary>
    /// Both lists are compared element by element in order, so params ["a","b"] and ["b","a"] make
    /// two items unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (CreateTime != other.CreateTime) return false;
      if(!params_.Equals(other.params_)) return false;
      if(!awardItems_.Equals(other.awardItems_)) return false;
      if (Tag != other.Tag) return false;
      if (ParamEx != other.ParamEx) return false;
      return true;
    }

    /// <summary>
    /// Unlike the scalars, the two lists are mixed into the hash whatever their length, matching
    /// Equals, which always compares them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TMailType.EroleLevelUp) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      hash ^= params_.GetHashCode();
      hash ^= awardItems_.GetHashCode();
      if (Tag != 0) hash ^= Tag.GetHashCode();
      if (ParamEx != 0L) hash ^= ParamEx.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in number order. Scalars are skipped at default; then every params string is
    /// written with tag 34 and every award with tag 42; then Tag with 48 (6 &lt;&lt; 3) and ParamEx
    /// with 56 (7 &lt;&lt; 3). Empty lists add no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TMailType.EroleLevelUp) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(CreateTime);
      }
      params_.WriteTo(output, _repeated_params_codec);
      awardItems_.WriteTo(output, _repeated_awardItems_codec);
      if (Tag != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Tag);
      }
      if (ParamEx != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(ParamEx);
      }
    }

    /// <summary>
    /// The sum mirrors WriteTo. Worked case, Id 1 and one param "ab": Id costs 1 + 1 = 2, the
    /// string costs 1 tag byte + 1 length byte + 2 bytes = 4, for a total of 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TMailType.EroleLevelUp) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      size += params_.CalculateSize(_repeated_params_codec);
      size += awardItems_.CalculateSize(_repeated_awardItems_codec);
      if (Tag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tag);
      }
      if (ParamEx != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ParamEx);
      }
      return size;
    }

    /// <summary>
    /// Scalars overwrite only when other's value is non-default. Lists are appended, not replaced:
    /// params ["y"] merged with ["x"] become ["y","x"].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailItem other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TMailType.EroleLevelUp) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
      params_.Add(other.params_);
      awardItems_.Add(other.awardItems_);
      if (other.Tag != 0) {
        Tag = other.Tag;
      }
      if (other.ParamEx != 0L) {
        ParamEx = other.ParamEx;
      }
    }

    /// <summary>
    /// Each occurrence of tag 34 or 42 adds one list entry, so repeated entries may arrive
    /// interleaved with other fields and are still collected in arrival order.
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
            // Assigned straight to the backing field; any integer is kept as a TMailType value.
            type_ = (global::Msg.TMailType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            CreateTime = input.ReadInt64();
            break;
          }
          case 34: {
            params_.AddEntriesFrom(input, _repeated_params_codec);
            break;
          }
          case 42: {
            awardItems_.AddEntriesFrom(input, _repeated_awardItems_codec);
            break;
          }
          case 48: {
            Tag = input.ReadInt32();
            break;
          }
          case 56: {
            ParamEx = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single repeated MailItem field; MailListA and NewMailNotify embed it as their nested
  /// message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailItemList : pb::IMessage<MailItemList> {
    private static readonly pb::MessageParser<MailItemList> _parser = new pb::MessageParser<MailItemList>(() => new MailItemList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailItemList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[87]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItemList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItemList(MailItemList other) : this() {
      // Gives the copy its own list object instead of sharing the source's.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailItemList Clone() {
      return new MailItemList(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each MailItem is written as its own length-prefixed
    /// entry and parsed with MailItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.MailItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.MailItem.Parser);
    private readonly pbc::RepeatedField<global::Msg.MailItem> items_ = new pbc::RepeatedField<global::Msg.MailItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.MailItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailItemList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailItemList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing, so an empty MailItemList serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Equals the sum over items of one tag byte, the length prefix and the item's own
    /// CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's items after the existing ones; nothing is deduplicated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailItemList other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag 10 adds one MailItem in arrival order; anything else is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one integer, MaxId, at field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailListR : pb::IMessage<MailListR> {
    private static readonly pb::MessageParser<MailListR> _parser = new pb::MessageParser<MailListR>(() => new MailListR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailListR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[88]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailListR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailListR(MailListR other) : this() {
      maxId_ = other.maxId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailListR Clone() {
      return new MailListR(this);
    }

    /// <summary>Field number for the "maxId" field.</summary>
    public const int MaxIdFieldNumber = 1;
    /// <summary>
    /// Zero counts as the default, so a MaxId of 0 is neither written nor merged.
    /// </summary>
    private int maxId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxId {
      get { return maxId_; }
      set {
        maxId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailListR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailListR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MaxId != other.MaxId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MaxId != 0) hash ^= MaxId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With MaxId 0 nothing is written, leaving an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MaxId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MaxId);
      }
    }

    /// <summary>
    /// One tag byte plus the varint: MaxId 127 costs 2 bytes, while 128 needs a second varint byte
    /// and costs 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MaxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxId);
      }
      return size;
    }

    /// <summary>
    /// A zero MaxId in other leaves this one's value unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailListR other) {
      if (other == null) {
        return;
      }
      if (other.MaxId != 0) {
        MaxId = other.MaxId;
      }
    }

    /// <summary>
    /// A repeated tag 8 keeps the last value read.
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
            MaxId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one optional MailItemList at field 1. Null means absent, which differs from a present
  /// but empty list in Equals, the hash and the wire bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailListA : pb::IMessage<MailListA> {
    private static readonly pb::MessageParser<MailListA> _parser = new pb::MessageParser<MailListA>(() => new MailListA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailListA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[89]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailListA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailListA(MailListA other) : this() {
      // Goes through the property and clones the nested list when present, so the copy never
      // shares it. When the source has none, the copy's stays null.
      MailList = other.mailList_ != null ? other.MailList.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailListA Clone() {
      return new MailListA(this);
    }

    /// <summary>Field number for the "mailList" field.</summary>
    public const int MailListFieldNumber = 1;
    /// <summary>
    /// Starts null; the setter accepts null, which removes the field.
    /// </summary>
    private global::Msg.MailItemList mailList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.MailItemList MailList {
      get { return mailList_; }
      set {
        mailList_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailListA);
    }

    /// <summary>
    /// object.Equals treats two nulls as equal and a single null as unequal, so a null list and an
    /// empty MailItemList compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailListA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MailList, other.MailList)) return false;
      return true;
    }

    /// <summary>
    /// A null list adds nothing, leaving the hash at 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (mailList_ != null) hash ^= MailList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A present list is written even when empty, as tag 10 followed by a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (mailList_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MailList);
      }
    }

    /// <summary>
    /// ComputeMessageSize counts the length prefix plus the body, so an empty nested list costs 1 +
    /// 1 = 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (mailList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailList);
      }
      return size;
    }

    /// <summary>
    /// When other has a list, this message creates its own if needed and merges into it, appending
    /// other's mails. It never adopts other's MailItemList instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailListA other) {
      if (other == null) {
        return;
      }
      if (other.mailList_ != null) {
        if (mailList_ == null) {
          mailList_ = new global::Msg.MailItemList();
        }
        MailList.MergeFrom(other.MailList);
      }
    }

    /// <summary>
    /// The nested list is created on first sight of tag 10; later occurrences merge into the same
    /// instance, so their mails accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (mailList_ == null) {
              mailList_ = new global::Msg.MailItemList();
            }
            // Reads the length prefix and merges only that many bytes into mailList_.
            input.ReadMessage(mailList_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a mail Id with a TRequestOpt value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RecvMailR : pb::IMessage<RecvMailR> {
    private static readonly pb::MessageParser<RecvMailR> _parser = new pb::MessageParser<RecvMailR>(() => new RecvMailR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecvMailR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[90]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailR(RecvMailR other) : this() {
      id_ = other.id_;
      opt_ = other.opt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailR Clone() {
      return new RecvMailR(this);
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

    /// <summary>Field number for the "opt" field.</summary>
    public const int OptFieldNumber = 2;
    /// <summary>
    /// EroOpen plays the role of the default for Opt: it is not hashed, written or merged.
    /// </summary>
    private global::Msg.TRequestOpt opt_ = global::Msg.TRequestOpt.EroOpen;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRequestOpt Opt {
      get { return opt_; }
      set {
        opt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecvMailR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecvMailR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Opt != other.Opt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Opt != global::Msg.TRequestOpt.EroOpen) hash ^= Opt.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Id goes out with tag 8, then Opt as an enum varint with tag 16 (2 &lt;&lt; 3).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Opt);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Opt);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite, so neither field can be reset to 0 or EroOpen
    /// this way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecvMailR other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Opt != global::Msg.TRequestOpt.EroOpen) {
        Opt = other.Opt;
      }
    }

    /// <summary>
    /// Opt is assigned straight to its backing field; any integer is kept.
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            opt_ = (global::Msg.TRequestOpt) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an integer error code and an error text.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RecvMailA : pb::IMessage<RecvMailA> {
    private static readonly pb::MessageParser<RecvMailA> _parser = new pb::MessageParser<RecvMailA>(() => new RecvMailA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecvMailA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[91]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailA(RecvMailA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailA Clone() {
      return new RecvMailA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    private int err_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>Field number for the "errStr" field.</summary>
    public const int ErrStrFieldNumber = 2;
    /// <summary>
    /// Starts empty and can't become null because the setter rejects null, which lets the Length
    /// checks below skip a null test.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged.
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecvMailA);
    }

    /// <summary>
    /// ErrStr is compared with string ==, which compares characters rather than references.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecvMailA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    /// <summary>
    /// An empty ErrStr, like a zero Err, leaves the hash unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Err goes out with tag 8; ErrStr goes out with tag 18 (field 2, wire type 2) as
    /// length-prefixed UTF-8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
    }

    /// <summary>
    /// String size counts UTF-8 bytes, not characters: Err 0 with ErrStr "ok" costs 1 + 1 + 2 = 4
    /// bytes, while a single "é" counts as 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    /// <summary>
    /// An empty ErrStr in other leaves this one's text in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecvMailA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
    }

    /// <summary>
    /// The string goes through the ErrStr setter, and ReadString never returns null, so the
    /// setter's check passes.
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
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as MailListA: one optional MailItemList at field 1, where null means absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NewMailNotify : pb::IMessage<NewMailNotify> {
    private static readonly pb::MessageParser<NewMailNotify> _parser = new pb::MessageParser<NewMailNotify>(() => new NewMailNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NewMailNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[92]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewMailNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewMailNotify(NewMailNotify other) : this() {
      // Clones the nested list when present, so the notification copy doesn't share it.
      MailList = other.mailList_ != null ? other.MailList.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewMailNotify Clone() {
      return new NewMailNotify(this);
    }

    /// <summary>Field number for the "mailList" field.</summary>
    public const int MailListFieldNumber = 1;
    private global::Msg.MailItemList mailList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.MailItemList MailList {
      get { return mailList_; }
      set {
        mailList_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewMailNotify);
    }

    /// <summary>
    /// Null and an empty list are unequal here too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewMailNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MailList, other.MailList)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (mailList_ != null) hash ^= MailList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A present list is written even when empty: tag 10 with a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (mailList_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MailList);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (mailList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MailList);
      }
      return size;
    }

    /// <summary>
    /// Creates this message's own nested list when needed and appends other's mails into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewMailNotify other) {
      if (other == null) {
        return;
      }
      if (other.mailList_ != null) {
        if (mailList_ == null) {
          mailList_ = new global::Msg.MailItemList();
        }
        MailList.MergeFrom(other.MailList);
      }
    }

    /// <summary>
    /// Repeated tag 10 entries merge into one list in arrival order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (mailList_ == null) {
              mailList_ = new global::Msg.MailItemList();
            }
            input.ReadMessage(mailList_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a repeated list of integer ids at field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RecvMailAllR : pb::IMessage<RecvMailAllR> {
    private static readonly pb::MessageParser<RecvMailAllR> _parser = new pb::MessageParser<RecvMailAllR>(() => new RecvMailAllR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecvMailAllR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[93]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailAllR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailAllR(RecvMailAllR other) : this() {
      ids_ = other.ids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailAllR Clone() {
      return new RecvMailAllR(this);
    }

    /// <summary>Field number for the "ids" field.</summary>
    public const int IdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so all ids go out in one packed, length-prefixed block.
    /// Ids [1, 300] cost 1 tag byte + 1 length byte + 1 + 2 value bytes = 5.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_ids_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> ids_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Ids {
      get { return ids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecvMailAllR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecvMailAllR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!ids_.Equals(other.ids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= ids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing at all, not even a tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    /// <summary>
    /// Appends without deduplication: [1] merged with [1] gives [1, 1].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecvMailAllR other) {
      if (other == null) {
        return;
      }
      ids_.Add(other.ids_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts both the packed form (tag 10, one block) and the unpacked form (tag 8, one
          // varint per id); AddEntriesFrom reads whichever form the last tag names.
          case 10:
          case 8: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines an error code and text with the list of ids the code reports under RecvedIds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RecvMailAllA : pb::IMessage<RecvMailAllA> {
    private static readonly pb::MessageParser<RecvMailAllA> _parser = new pb::MessageParser<RecvMailAllA>(() => new RecvMailAllA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecvMailAllA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailAllA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailAllA(RecvMailAllA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The id list is cloned so the copy has its own list object; the scalar fields copy
      // directly.
      recvedIds_ = other.recvedIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecvMailAllA Clone() {
      return new RecvMailAllA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    private int err_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>Field number for the "errStr" field.</summary>
    public const int ErrStrFieldNumber = 2;
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "recvedIds" field.</summary>
    public const int RecvedIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so RecvedIds are written packed in one length-prefixed
    /// block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_recvedIds_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> recvedIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RecvedIds {
      get { return recvedIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecvMailAllA);
    }

    /// <summary>
    /// The id lists must match element by element in order, along with Err and ErrStr.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecvMailAllA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if(!recvedIds_.Equals(other.recvedIds_)) return false;
      return true;
    }

    /// <summary>
    /// The id list is always mixed in; Err and ErrStr only when non-default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      hash ^= recvedIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Err (tag 8), then ErrStr (tag 18), then the packed ids; an empty id list adds no
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      recvedIds_.WriteTo(output, _repeated_recvedIds_codec);
    }

    /// <summary>
    /// For Err 2 and ids [3]: Err costs 1 + 1 = 2 and the packed ids cost 1 + 1 + 1 = 3, for a
    /// total of 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      size += recvedIds_.CalculateSize(_repeated_recvedIds_codec);
      return size;
    }

    /// <summary>
    /// Err and ErrStr overwrite only when non-default; ids from other are appended after the
    /// existing ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecvMailAllA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      recvedIds_.Add(other.recvedIds_);
    }

    /// <summary>
    /// Reads until ReadTag returns 0 and skips unknown tags.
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
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            ErrStr = input.ReadString();
            break;
          }
          // Tag 26 is the packed form and 24 (3 << 3, varint) the unpacked form; both append to
          // the same list.
          case 26:
          case 24: {
            recvedIds_.AddEntriesFrom(input, _repeated_recvedIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
