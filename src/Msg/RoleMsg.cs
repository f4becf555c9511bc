/*
 * Defines the protobuf message classes that carry items, formations, energy counters, settings,
 * chest and loot results, in-app purchase data, renames and role info, each convertible to and
 * from the protobuf binary wire format. Every class has the same shape: a static parser, a
 * descriptor looked up by position in MsgReflection, a copy constructor behind Clone, properties
 * over backing fields, value Equals and XOR-based GetHashCode, WriteTo and CalculateSize that skip
 * fields at their default, and two MergeFrom overloads, one taking another instance and one taking
 * a CodedInputStream. Messages nest: RoleExtendInfo holds Items, which hold Item, and IAPReceiptA
 * embeds an OpenChestA. When a message is nested, CodedOutputStream.WriteMessage writes its
 * CalculateSize result as a length prefix before calling its WriteTo, so the two methods have to
 * agree in every class.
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
  /// A single inventory entry: seven scalar fields numbered 1 to 7, all varint-encoded, with Type
  /// stored as a TItemType. It is the element type of Items.ItemAry, OpenChestA.Items and
  /// IAPReceiptA.Items, and each of those parses its elements through Item.Parser.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Item : pb::IMessage<Item> {
    /// <summary>
    /// One parser is shared by every use of the type. Its factory lambda builds an empty Item that
    /// MergeFrom then fills, so the parameterless constructor has to leave every field at its
    /// default.
    /// </summary>
    private static readonly pb::MessageParser<Item> _parser = new pb::MessageParser<Item>(() => new Item());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Item> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the message at position 16 in MsgReflection's file descriptor. The index has to
    /// match Item's place in that descriptor's message list, because JsonFormatter and other
    /// reflection-based code read field names and numbers from it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[16]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the interface reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item() {
    }

    /// <summary>
    /// Copies all seven backing fields directly, bypassing the setters. Every field is an int or an
    /// enum, so the copy shares nothing with the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item(Item other) : this() {
      id_ = other.id_;
      staticId_ = other.staticId_;
      powerupLevel_ = other.powerupLevel_;
      awakenLevel_ = other.awakenLevel_;
      nums_ = other.nums_;
      type_ = other.type_;
      remainExp_ = other.remainExp_;
    }

    /// <summary>
    /// Copy through the copy constructor; later changes to the clone never reach this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Item Clone() {
      return new Item(this);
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

    /// <summary>Field number for the "static_id" field.</summary>
    public const int StaticIdFieldNumber = 2;
    private int staticId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StaticId {
      get { return staticId_; }
      set {
        staticId_ = value;
      }
    }

    /// <summary>Field number for the "powerup_level" field.</summary>
    public const int PowerupLevelFieldNumber = 3;
    private int powerupLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PowerupLevel {
      get { return powerupLevel_; }
      set {
        powerupLevel_ = value;
      }
    }

    /// <summary>Field number for the "awaken_level" field.</summary>
    public const int AwakenLevelFieldNumber = 4;
    private int awakenLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AwakenLevel {
      get { return awakenLevel_; }
      set {
        awakenLevel_ = value;
      }
    }

    /// <summary>Field number for the "nums" field.</summary>
    public const int NumsFieldNumber = 5;
    private int nums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nums {
      get { return nums_; }
      set {
        nums_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 6;
    /// <summary>
    /// Starts at Ehero, the zero member. WriteTo, CalculateSize, GetHashCode and MergeFrom below
    /// also treat that value as "not set".
    /// </summary>
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "remainExp" field.</summary>
    public const int RemainExpFieldNumber = 7;
    private int remainExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainExp {
      get { return remainExp_; }
      set {
        remainExp_ = value;
      }
    }

    /// <summary>
    /// Routes through the typed overload. The as-cast turns a null or non-Item argument into null,
    /// and the typed overload answers null with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Item);
    }

    /// <summary>
    /// Value equality over all seven fields in declaration order, returning at the first
    /// difference. The two reference checks handle null and self-comparison before any field is
    /// read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Item other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (StaticId != other.StaticId) return false;
      if (PowerupLevel != other.PowerupLevel) return false;
      if (AwakenLevel != other.AwakenLevel) return false;
      if (Nums != other.Nums) return false;
      if (Type != other.Type) return false;
      if (RemainExp != other.RemainExp) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so an empty
    /// Item hashes to 1. An int hashes to its own value, so Id = 5 with StaticId = 5 gives 1 ^ 5 ^
    /// 5 = 1, the same hash as an empty Item, while Equals still tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (StaticId != 0) hash ^= StaticId.GetHashCode();
      if (PowerupLevel != 0) hash ^= PowerupLevel.GetHashCode();
      if (AwakenLevel != 0) hash ^= AwakenLevel.GetHashCode();
      if (Nums != 0) hash ^= Nums.GetHashCode();
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (RemainExp != 0) hash ^= RemainExp.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through the protobuf JsonFormatter for logs and debugging.
    /// With default settings, fields at their default values are left out of the text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serialises fields in ascending field number and skips any field at its default. For example,
    /// an Item with only Nums = 3 becomes the two bytes 40, 3. The byte count must match
    /// CalculateSize exactly, because a parent that writes this Item as a nested message uses that
    /// size as the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // A tag byte is (field number << 3) | wire type. Field 1 with varint wire type 0 gives 8,
        // and the later fields follow as 16, 24 and so on up to 56 for field 7.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (StaticId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(StaticId);
      }
      if (PowerupLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PowerupLevel);
      }
      if (AwakenLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AwakenLevel);
      }
      if (Nums != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Nums);
      }
      // Compared against the zero enum member, matching the field's default. The int cast writes
      // the raw number, so values with no named member survive a round trip unchanged.
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Type);
      }
      if (RemainExp != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RemainExp);
      }
    }

    /// <summary>
    /// Predicts the exact byte count WriteTo will produce, using the same default checks field by
    /// field. Each term is one tag byte plus the varint length of the value; a single tag byte is
    /// enough because every field number here is at most 15, which keeps the tag below 128.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For example, Id = 300 needs two varint bytes because it is above 127, so this field
        // costs 3 bytes. A negative Id costs 11, because negative int32 values are sign-extended
        // to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (StaticId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StaticId);
      }
      if (PowerupLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PowerupLevel);
      }
      if (AwakenLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AwakenLevel);
      }
      if (Nums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nums);
      }
      if (Type != global::Msg.TItemType.Ehero) {
        // ComputeEnumSize takes the int value, so any TItemType from 0 to 127 costs 1 byte here
        // and Einvalid (-1) costs 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (RemainExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainExp);
      }
      return size;
    }

    /// <summary>
    /// Overlays another Item onto this one. A field is copied only when the source holds a
    /// non-default value, so merging can set fields but never clear them: with Nums = 5 here and 0
    /// in the source, Nums stays 5. A null source is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Item other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.StaticId != 0) {
        StaticId = other.StaticId;
      }
      if (other.PowerupLevel != 0) {
        PowerupLevel = other.PowerupLevel;
      }
      if (other.AwakenLevel != 0) {
        AwakenLevel = other.AwakenLevel;
      }
      if (other.Nums != 0) {
        Nums = other.Nums;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.RemainExp != 0) {
        RemainExp = other.RemainExp;
      }
    }

    /// <summary>
    /// Reads fields from the stream into this instance until ReadTag returns 0, which marks the end
    /// of the input or of the enclosing nested message. Fields may arrive in any order, and a field
    /// seen twice keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and dropped rather than stored, including a known field
          // number sent with an unexpected wire type, so serialising the message again loses them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            StaticId = input.ReadInt32();
            break;
          }
          case 24: {
            PowerupLevel = input.ReadInt32();
            break;
          }
          case 32: {
            AwakenLevel = input.ReadInt32();
            break;
          }
          case 40: {
            Nums = input.ReadInt32();
            break;
          }
          case 48: {
            // Assigns the backing field directly. The setter has no check, so this matches setting
            // Type, and any number, named or not, is kept.
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 56: {
            RemainExp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A named group of hero ids and gear ids: a string Name plus two lists of int32 stored as packed
  /// repeated fields. RoleExtendInfo.Formations and ChangeFormationR.Infos both hold lists of
  /// these.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Formation : pb::IMessage<Formation> {
    private static readonly pb::MessageParser<Formation> _parser = new pb::MessageParser<Formation>(() => new Formation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Formation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 17 in MsgReflection's message list; this lookup has to stay in line with that
      // list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Formation() {
    }

    /// <summary>
    /// Name is shared by reference, since strings are immutable. Both id lists are cloned, so
    /// adding ids to the copy leaves this formation's lists as they were.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Formation(Formation other) : this() {
      name_ = other.name_;
      heroIds_ = other.heroIds_.Clone();
      gearIds_ = other.gearIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Formation Clone() {
      return new Formation(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null. The empty string is the unset value that WriteTo,
    /// CalculateSize and MergeFrom skip.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps Name non-null so the
        // Length checks in this class never meet a null.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hero_ids" field.</summary>
    public const int HeroIdsFieldNumber = 2;
    /// <summary>
    /// Codec for the packed encoding. Tag 18 is field 2 with wire type 2 (length-delimited), so all
    /// hero ids go into one block: ids 1, 2, 3 are written as 18, 3, 1, 2, 3, that is, the tag, the
    /// byte count and then the values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroIds_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Read-only and exposed without a setter, so callers change the list's contents but never
    /// replace the list. Clone and MergeFrom rely on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<int> heroIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> HeroIds {
      get { return heroIds_; }
    }

    /// <summary>Field number for the "gear_ids" field.</summary>
    public const int GearIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<int> _repeated_gearIds_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> gearIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> GearIds {
      get { return gearIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Formation);
    }

    /// <summary>
    /// Two formations are equal when their names match and both lists hold the same ids in the same
    /// order. RepeatedField.Equals compares element by element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Formation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if(!heroIds_.Equals(other.heroIds_)) return false;
      if(!gearIds_.Equals(other.gearIds_)) return false;
      return true;
    }

    /// <summary>
    /// Name is included only when non-empty. Both list hashes are always folded in, and equal lists
    /// give equal hashes, so two empty formations hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= heroIds_.GetHashCode();
      hash ^= gearIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Name first under tag 10 (field 1, length-delimited), then each list as one packed
    /// block. RepeatedField.WriteTo writes nothing for an empty list, so a formation with no name
    /// and no ids serialises to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      heroIds_.WriteTo(output, _repeated_heroIds_codec);
      gearIds_.WriteTo(output, _repeated_gearIds_codec);
    }

    /// <summary>
    /// Mirrors WriteTo. The string term is one tag byte plus the UTF-8 length prefix and the bytes,
    /// so Name = "abc" adds 1 + 1 + 3 = 5. Each list reports its own packed size, including the tag
    /// and the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += heroIds_.CalculateSize(_repeated_heroIds_codec);
      size += gearIds_.CalculateSize(_repeated_gearIds_codec);
      return size;
    }

    /// <summary>
    /// Name is replaced only by a non-empty name. Ids from the source are appended rather than
    /// matched by position, so merging [1, 2] into [3] gives [3, 1, 2].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Formation other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      heroIds_.Add(other.heroIds_);
      gearIds_.Add(other.gearIds_);
    }

    /// <summary>
    /// Accepts each list in both encodings. Tags 18 and 26 are the packed forms of fields 2 and 3;
    /// tags 16 and 24 are the same fields as single varints (wire type 0), each carrying one id.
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
            Name = input.ReadString();
            break;
          }
          // AddEntriesFrom looks at the tag just read, so this one call takes in either a whole
          // packed block or a single unpacked value.
          case 18:
          case 16: {
            heroIds_.AddEntriesFrom(input, _repeated_heroIds_codec);
            break;
          }
          case 26:
          case 24: {
            gearIds_.AddEntriesFrom(input, _repeated_gearIds_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A batch of Item entries under one int32 DispatchId. RoleExtendInfo keeps a list of these in
  /// ItemsAry.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Items : pb::IMessage<Items> {
    private static readonly pb::MessageParser<Items> _parser = new pb::MessageParser<Items>(() => new Items());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Items> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 18 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Items() {
    }

    /// <summary>
    /// DispatchId is copied by value. The item list is cloned, and RepeatedField.Clone also clones
    /// message elements, so the copy's Item objects are separate from this batch's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Items(Items other) : this() {
      dispatchId_ = other.dispatchId_;
      itemAry_ = other.itemAry_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Items Clone() {
      return new Items(this);
    }

    /// <summary>Field number for the "dispatchId" field.</summary>
    public const int DispatchIdFieldNumber = 1;
    private int dispatchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DispatchId {
      get { return dispatchId_; }
      set {
        dispatchId_ = value;
      }
    }

    /// <summary>Field number for the "item_ary" field.</summary>
    public const int ItemAryFieldNumber = 2;
    /// <summary>
    /// Message codec for tag 18 (field 2, length-delimited). Messages are never packed, so each
    /// Item goes out as its own tag, length and body, and is read back through Item.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Item> _repeated_itemAry_codec
        = pb::FieldCodec.ForMessage(18, global::Msg.Item.Parser);
    private readonly pbc::RepeatedField<global::Msg.Item> itemAry_ = new pbc::RepeatedField<global::Msg.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Item> ItemAry {
      get { return itemAry_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Items);
    }

    /// <summary>
    /// Compares DispatchId, then the two item lists element by element through Item.Equals, so the
    /// order of items matters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Items other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DispatchId != other.DispatchId) return false;
      if(!itemAry_.Equals(other.itemAry_)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1, XORs in DispatchId when it is non-zero and always XORs in the list hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DispatchId != 0) hash ^= DispatchId.GetHashCode();
      hash ^= itemAry_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// DispatchId goes under tag 8 unless it is zero. Each Item then follows as a length-prefixed
    /// record, with the length taken from that Item's CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DispatchId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(DispatchId);
      }
      itemAry_.WriteTo(output, _repeated_itemAry_codec);
    }

    /// <summary>
    /// For each item, the list adds 1 tag byte, the varint of the item's size and the item's bytes.
    /// An Item with only Nums = 3 is 2 bytes, so it costs 1 + 1 + 2 = 4 here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DispatchId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DispatchId);
      }
      size += itemAry_.CalculateSize(_repeated_itemAry_codec);
      return size;
    }

    /// <summary>
    /// Keeps this DispatchId unless the source's is non-zero, and appends the source's items in
    /// order without checking for repeated Ids.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Items other) {
      if (other == null) {
        return;
      }
      if (other.DispatchId != 0) {
        DispatchId = other.DispatchId;
      }
      itemAry_.Add(other.itemAry_);
    }

    /// <summary>
    /// Each tag 18 reads one more Item and appends it, so items spread over several places in the
    /// stream end up in one list in the order they arrived.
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
            DispatchId = input.ReadInt32();
            break;
          }
          case 18: {
            itemAry_.AddEntriesFrom(input, _repeated_itemAry_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Aggregate of a role's extended data. It holds lists of item batches, formations, shop buy
  /// counts, energies and chest items, plus two optional sub-messages, Settings and
  /// LimitGoodBuyDatas. The sub-messages stay null until they are set or parsed, and every method
  /// below checks them for null before touching them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoleExtendInfo : pb::IMessage<RoleExtendInfo> {
    private static readonly pb::MessageParser<RoleExtendInfo> _parser = new pb::MessageParser<RoleExtendInfo>(() => new RoleExtendInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleExtendInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 19 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleExtendInfo() {
    }

    /// <summary>
    /// Every list is cloned. Each sub-message is cloned only when present, so a null SettingData or
    /// GoodBuyDatas stays null in the copy instead of becoming an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleExtendInfo(RoleExtendInfo other) : this() {
      itemsAry_ = other.itemsAry_.Clone();
      formations_ = other.formations_.Clone();
      shopBuyNums_ = other.shopBuyNums_.Clone();
      // Assigned through the property, which accepts null, unlike the string setters elsewhere in
      // this file.
      SettingData = other.settingData_ != null ? other.SettingData.Clone() : null;
      energies_ = other.energies_.Clone();
      GoodBuyDatas = other.goodBuyDatas_ != null ? other.GoodBuyDatas.Clone() : null;
      chestItems_ = other.chestItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleExtendInfo Clone() {
      return new RoleExtendInfo(this);
    }

    /// <summary>Field number for the "items_ary" field.</summary>
    public const int ItemsAryFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Each Items batch becomes a separate record containing
    /// its own DispatchId and Item records.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Items> _repeated_itemsAry_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.Items.Parser);
    private readonly pbc::RepeatedField<global::Msg.Items> itemsAry_ = new pbc::RepeatedField<global::Msg.Items>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Items> ItemsAry {
      get { return itemsAry_; }
    }

    /// <summary>Field number for the "formations" field.</summary>
    public const int FormationsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Msg.Formation> _repeated_formations_codec
        = pb::FieldCodec.ForMessage(18, global::Msg.Formation.Parser);
    private readonly pbc::RepeatedField<global::Msg.Formation> formations_ = new pbc::RepeatedField<global::Msg.Formation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Formation> Formations {
      get { return formations_; }
    }

    /// <summary>Field number for the "shop_buy_nums" field.</summary>
    public const int ShopBuyNumsFieldNumber = 4;
    /// <summary>
    /// Packed int32 codec: tag 34 is field 4 with wire type 2, so all buy counts go out in one
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_shopBuyNums_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> shopBuyNums_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ShopBuyNums {
      get { return shopBuyNums_; }
    }

    /// <summary>Field number for the "settingData" field.</summary>
    public const int SettingDataFieldNumber = 5;
    /// <summary>
    /// Null means absent. Unlike a scalar field, a present but empty Settings is still written, as
    /// tag 42 followed by length 0, so null and empty can be told apart on the wire.
    /// </summary>
    private global::Msg.Settings settingData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Settings SettingData {
      get { return settingData_; }
      set {
        settingData_ = value;
      }
    }

    /// <summary>Field number for the "energies" field.</summary>
    public const int EnergiesFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Msg.Energy> _repeated_energies_codec
        = pb::FieldCodec.ForMessage(50, global::Msg.Energy.Parser);
    private readonly pbc::RepeatedField<global::Msg.Energy> energies_ = new pbc::RepeatedField<global::Msg.Energy>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Energy> Energies {
      get { return energies_; }
    }

    /// <summary>Field number for the "goodBuyDatas" field.</summary>
    public const int GoodBuyDatasFieldNumber = 7;
    /// <summary>
    /// Optional in the same way as settingData_: null until it is assigned, merged in or read from
    /// tag 58.
    /// </summary>
    private global::Msg.LimitGoodBuyDatas goodBuyDatas_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.LimitGoodBuyDatas GoodBuyDatas {
      get { return goodBuyDatas_; }
      set {
        goodBuyDatas_ = value;
      }
    }

    /// <summary>Field number for the "chestItems" field.</summary>
    public const int ChestItemsFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2, and each ChestItem is parsed through ChestItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.ChestItem> _repeated_chestItems_codec
        = pb::FieldCodec.ForMessage(66, global::Msg.ChestItem.Parser);
    private readonly pbc::RepeatedField<global::Msg.ChestItem> chestItems_ = new pbc::RepeatedField<global::Msg.ChestItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.ChestItem> ChestItems {
      get { return chestItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleExtendInfo);
    }

    /// <summary>
    /// Lists are compared element by element through each element type's Equals. The two
    /// sub-messages go through object.Equals, which treats two nulls as equal and a null against an
    /// instance as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleExtendInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!itemsAry_.Equals(other.itemsAry_)) return false;
      if(!formations_.Equals(other.formations_)) return false;
      if(!shopBuyNums_.Equals(other.shopBuyNums_)) return false;
      // A SettingData that is present but empty does not equal a null one, matching the fact that
      // WriteTo emits the empty one and not the null one.
      if (!object.Equals(SettingData, other.SettingData)) return false;
      if(!energies_.Equals(other.energies_)) return false;
      if (!object.Equals(GoodBuyDatas, other.GoodBuyDatas)) return false;
      if(!chestItems_.Equals(other.chestItems_)) return false;
      return true;
    }

    /// <summary>
    /// Each sub-message joins the XOR only when non-null. The five list hashes are always folded
    /// in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemsAry_.GetHashCode();
      hash ^= formations_.GetHashCode();
      hash ^= shopBuyNums_.GetHashCode();
      if (settingData_ != null) hash ^= SettingData.GetHashCode();
      hash ^= energies_.GetHashCode();
      if (goodBuyDatas_ != null) hash ^= GoodBuyDatas.GetHashCode();
      hash ^= chestItems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field order 1, 2, 4, 5, 6, 7, 8. A non-null sub-message is written even when all
    /// of its own fields are at their defaults; it then costs two bytes, the tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      itemsAry_.WriteTo(output, _repeated_itemsAry_codec);
      formations_.WriteTo(output, _repeated_formations_codec);
      shopBuyNums_.WriteTo(output, _repeated_shopBuyNums_codec);
      if (settingData_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SettingData);
      }
      energies_.WriteTo(output, _repeated_energies_codec);
      if (goodBuyDatas_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(GoodBuyDatas);
      }
      chestItems_.WriteTo(output, _repeated_chestItems_codec);
    }

    /// <summary>
    /// Each sub-message term is one tag byte plus ComputeMessageSize, which is the nested
    /// CalculateSize result plus its own length varint. A Settings with only AttackManual = 1 is 2
    /// bytes, so it costs 1 + 1 + 2 = 4 here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += itemsAry_.CalculateSize(_repeated_itemsAry_codec);
      size += formations_.CalculateSize(_repeated_formations_codec);
      size += shopBuyNums_.CalculateSize(_repeated_shopBuyNums_codec);
      if (settingData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SettingData);
      }
      size += energies_.CalculateSize(_repeated_energies_codec);
      if (goodBuyDatas_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GoodBuyDatas);
      }
      size += chestItems_.CalculateSize(_repeated_chestItems_codec);
      return size;
    }

    /// <summary>
    /// Lists are appended. Each sub-message is merged field by field into the existing one, after
    /// creating an empty one when this side has none, so this message never ends up holding the
    /// source's Settings object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleExtendInfo other) {
      if (other == null) {
        return;
      }
      itemsAry_.Add(other.itemsAry_);
      formations_.Add(other.formations_);
      shopBuyNums_.Add(other.shopBuyNums_);
      if (other.settingData_ != null) {
        if (settingData_ == null) {
          settingData_ = new global::Msg.Settings();
        }
        SettingData.MergeFrom(other.SettingData);
      }
      energies_.Add(other.energies_);
      if (other.goodBuyDatas_ != null) {
        if (goodBuyDatas_ == null) {
          goodBuyDatas_ = new global::Msg.LimitGoodBuyDatas();
        }
        GoodBuyDatas.MergeFrom(other.GoodBuyDatas);
      }
      chestItems_.Add(other.chestItems_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            itemsAry_.AddEntriesFrom(input, _repeated_itemsAry_codec);
            break;
          }
          case 18: {
            formations_.AddEntriesFrom(input, _repeated_formations_codec);
            break;
          }
          // Both encodings of field 4 are accepted: 34 for a packed block and 32 for a single
          // varint count.
          case 34:
          case 32: {
            shopBuyNums_.AddEntriesFrom(input, _repeated_shopBuyNums_codec);
            break;
          }
          // ReadMessage fills the existing instance, so if tag 42 appears twice the second
          // Settings is merged into the first instead of replacing it.
          case 42: {
            if (settingData_ == null) {
              settingData_ = new global::Msg.Settings();
            }
            input.ReadMessage(settingData_);
            break;
          }
          case 50: {
            energies_.AddEntriesFrom(input, _repeated_energies_codec);
            break;
          }
          // Same pattern as Settings: create the LimitGoodBuyDatas on first sight, then merge any
          // later occurrence into that same instance.
          case 58: {
            if (goodBuyDatas_ == null) {
              goodBuyDatas_ = new global::Msg.LimitGoodBuyDatas();
            }
            input.ReadMessage(goodBuyDatas_);
            break;
          }
          // Each tag 66 appends one ChestItem.
          case 66: {
            chestItems_.AddEntriesFrom(input, _repeated_chestItems_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper around a single repeated field, a list of CampaignData messages under field 1. Its
  /// wire form is just a sequence of tag-10 records, one per entry.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CampaignInfo : pb::IMessage<CampaignInfo> {
    private static readonly pb::MessageParser<CampaignInfo> _parser = new pb::MessageParser<CampaignInfo>(() => new CampaignInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 20 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignInfo() {
    }

    /// <summary>
    /// The list is the only state, and it is cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignInfo(CampaignInfo other) : this() {
      campaignDatas_ = other.campaignDatas_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignInfo Clone() {
      return new CampaignInfo(this);
    }

    /// <summary>Field number for the "campaignDatas" field.</summary>
    public const int CampaignDatasFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each CampaignData is written as its own length-prefixed
    /// record and read back through CampaignData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.CampaignData> _repeated_campaignDatas_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.CampaignData.Parser);
    private readonly pbc::RepeatedField<global::Msg.CampaignData> campaignDatas_ = new pbc::RepeatedField<global::Msg.CampaignData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.CampaignData> CampaignDatas {
      get { return campaignDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignInfo);
    }

    /// <summary>
    /// Equal when both lists hold equal CampaignData entries in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!campaignDatas_.Equals(other.campaignDatas_)) return false;
      return true;
    }

    /// <summary>
    /// Always 1 XOR the list hash. Equal lists give equal hashes, including two empty lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= campaignDatas_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      campaignDatas_.WriteTo(output, _repeated_campaignDatas_codec);
    }

    /// <summary>
    /// The sum of the per-element costs the list reports: zero for an empty list, and in that case
    /// WriteTo emits nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += campaignDatas_.CalculateSize(_repeated_campaignDatas_codec);
      return size;
    }

    /// <summary>
    /// Appends the source's campaign data after this message's own entries; nothing is replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignInfo other) {
      if (other == null) {
        return;
      }
      campaignDatas_.Add(other.campaignDatas_);
    }

    /// <summary>
    /// Each tag 10 appends one element, and any other tag is skipped.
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
            campaignDatas_.AddEntriesFrom(input, _repeated_campaignDatas_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One energy counter keyed by a TItemType, with current and maximum amounts as int32 and
  /// NextFillTime and FillInterval as int64. RoleExtendInfo keeps a list of these, and
  /// ChangeEnergyA returns one in Data.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Energy : pb::IMessage<Energy> {
    private static readonly pb::MessageParser<Energy> _parser = new pb::MessageParser<Energy>(() => new Energy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Energy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Energy() {
    }

    /// <summary>
    /// All five fields are values, so a field-by-field copy is a complete copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Energy(Energy other) : this() {
      type_ = other.type_;
      cur_ = other.cur_;
      max_ = other.max_;
      nextFillTime_ = other.nextFillTime_;
      fillInterval_ = other.fillInterval_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Energy Clone() {
      return new Energy(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to Ehero, so a counter whose Type is Ehero looks the same as one whose Type was
    /// never set, and it is not written.
    /// </summary>
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "cur" field.</summary>
    public const int CurFieldNumber = 2;
    private int cur_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cur {
      get { return cur_; }
      set {
        cur_ = value;
      }
    }

    /// <summary>Field number for the "max" field.</summary>
    public const int MaxFieldNumber = 3;
    private int max_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Max {
      get { return max_; }
      set {
        max_ = value;
      }
    }

    /// <summary>Field number for the "nextFillTime" field.</summary>
    public const int NextFillTimeFieldNumber = 4;
    /// <summary>
    /// 64-bit, so it is written as an int64 varint under tag 32 and compared against 0L rather than
    /// 0.
    /// </summary>
    private long nextFillTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextFillTime {
      get { return nextFillTime_; }
      set {
        nextFillTime_ = value;
      }
    }

    /// <summary>Field number for the "fillInterval" field.</summary>
    public const int FillIntervalFieldNumber = 5;
    private long fillInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FillInterval {
      get { return fillInterval_; }
      set {
        fillInterval_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Energy);
    }

    /// <summary>
    /// All five fields must match. A counter with Cur = 3 and Max = 5 differs from one with Cur = 5
    /// and Max = 3, even though, as GetHashCode shows, their hashes are the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Energy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Cur != other.Cur) return false;
      if (Max != other.Max) return false;
      if (NextFillTime != other.NextFillTime) return false;
      if (FillInterval != other.FillInterval) return false;
      return true;
    }

    /// <summary>
    /// XOR ignores which field a value sits in, which is why the Cur and Max swap above collides.
    /// Int64.GetHashCode folds the two 32-bit halves together, so small long values hash to
    /// themselves.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Cur != 0) hash ^= Cur.GetHashCode();
      if (Max != 0) hash ^= Max.GetHashCode();
      if (NextFillTime != 0L) hash ^= NextFillTime.GetHashCode();
      if (FillInterval != 0L) hash ^= FillInterval.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints. Int64 values above 127 take several
    /// bytes; for example, 1000 takes two.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Cur != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cur);
      }
      if (Max != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Max);
      }
      if (NextFillTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(NextFillTime);
      }
      if (FillInterval != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(FillInterval);
      }
    }

    /// <summary>
    /// ComputeInt64Size grows with magnitude: 1 byte up to 127, 2 bytes up to 16383, and 10 bytes
    /// for any negative value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Cur != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cur);
      }
      if (Max != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Max);
      }
      if (NextFillTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextFillTime);
      }
      if (FillInterval != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FillInterval);
      }
      return size;
    }

    /// <summary>
    /// Copies each non-default field of the source. To bring Cur back to 0, a caller has to assign
    /// it directly, because a zero in the source is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Energy other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Cur != 0) {
        Cur = other.Cur;
      }
      if (other.Max != 0) {
        Max = other.Max;
      }
      if (other.NextFillTime != 0L) {
        NextFillTime = other.NextFillTime;
      }
      if (other.FillInterval != 0L) {
        FillInterval = other.FillInterval;
      }
    }

    /// <summary>
    /// Reads the five fields in any order until the stream ends, skipping unknown tags.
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
            // The raw number is cast to the enum, so values outside TItemType's named members are
            // kept as they arrived.
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Cur = input.ReadInt32();
            break;
          }
          case 24: {
            Max = input.ReadInt32();
            break;
          }
          case 32: {
            NextFillTime = input.ReadInt64();
            break;
          }
          case 40: {
            FillInterval = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-field message carrying a TItemType. An Ehero value encodes to nothing, so a receiver
  /// cannot tell it from a message with no type at all.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeEnergyR : pb::IMessage<ChangeEnergyR> {
    private static readonly pb::MessageParser<ChangeEnergyR> _parser = new pb::MessageParser<ChangeEnergyR>(() => new ChangeEnergyR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeEnergyR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 22 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeEnergyR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeEnergyR(ChangeEnergyR other) : this() {
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeEnergyR Clone() {
      return new ChangeEnergyR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeEnergyR);
    }

    /// <summary>
    /// Equal when the types match, after the usual null and reference checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeEnergyR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// 1 for Ehero; otherwise 1 XOR the enum's hash, which for an int-based enum is its number, so
    /// Egold gives 1 ^ 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and the enum number, or nothing at all when Type is Ehero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
    }

    /// <summary>
    /// 0 bytes for Ehero, 2 for any other type from 1 to 127, and 11 for Einvalid (-1).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    /// <summary>
    /// Takes the source's type unless it is Ehero; in that case this instance keeps its own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeEnergyR other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// Tag 8 sets the type, and the last occurrence wins.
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
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int32 Err and a string ErrStr with an optional Energy in Data. Data stays null unless
  /// it is assigned, merged in or read from tag 26.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeEnergyA : pb::IMessage<ChangeEnergyA> {
    private static readonly pb::MessageParser<ChangeEnergyA> _parser = new pb::MessageParser<ChangeEnergyA>(() => new ChangeEnergyA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeEnergyA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 23 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeEnergyA() {
    }

    /// <summary>
    /// Err and ErrStr are copied directly. Data is cloned through Energy.Clone when present, so the
    /// copy owns its own Energy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeEnergyA(ChangeEnergyA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      Data = other.data_ != null ? other.Data.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeEnergyA Clone() {
      return new ChangeEnergyA(this);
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

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, which is the default WriteTo leaves out; the setter rejects
    /// null.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 3;
    /// <summary>
    /// Null until assigned. Because a sub-message is written whenever it is non-null, a present
    /// Energy whose fields are all zero still reaches the receiver.
    /// </summary>
    private global::Msg.Energy data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Energy Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeEnergyA);
    }

    /// <summary>
    /// Data is compared by value through Energy.Equals. Going through object.Equals handles a null
    /// on one or both sides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeEnergyA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (!object.Equals(Data, other.Data)) return false;
      return true;
    }

    /// <summary>
    /// Data's hash is included only when Data is present, matching how Equals treats null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (data_ != null) hash ^= Data.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Err under tag 8, ErrStr under tag 18 and Data under tag 26 as a length-prefixed
    /// Energy. A present Data is always written, even when every one of its fields is at its
    /// default.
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
      if (data_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Data);
      }
    }

    /// <summary>
    /// ErrStr is counted in UTF-8 bytes, not characters: two characters that each take three bytes
    /// add 1 + 1 + 6 = 8.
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
      if (data_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      return size;
    }

    /// <summary>
    /// Scalars follow the non-default rule. Data is merged into a new or existing Energy, so fields
    /// of this Data that the source leaves at zero keep their values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeEnergyA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.data_ != null) {
        if (data_ == null) {
          data_ = new global::Msg.Energy();
        }
        Data.MergeFrom(other.Data);
      }
    }

    /// <summary>
    /// Tag 26 reads into the existing Data when there is one, merging into it rather than replacing
    /// it.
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
          case 26: {
            if (data_ == null) {
              data_ = new global::Msg.Energy();
            }
            input.ReadMessage(data_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Ten int32 fields numbered 1 to 10, AttackManual followed by Extend1 to Extend9. Each is
  /// encoded as a varint and omitted when zero. RoleExtendInfo holds one in SettingData.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Settings : pb::IMessage<Settings> {
    private static readonly pb::MessageParser<Settings> _parser = new pb::MessageParser<Settings>(() => new Settings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Settings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 26 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Settings() {
    }

    /// <summary>
    /// A plain copy of ten ints; no references are shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Settings(Settings other) : this() {
      attackManual_ = other.attackManual_;
      extend1_ = other.extend1_;
      extend2_ = other.extend2_;
      extend3_ = other.extend3_;
      extend4_ = other.extend4_;
      extend5_ = other.extend5_;
      extend6_ = other.extend6_;
      extend7_ = other.extend7_;
      extend8_ = other.extend8_;
      extend9_ = other.extend9_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Settings Clone() {
      return new Settings(this);
    }

    /// <summary>Field number for the "attackManual" field.</summary>
    public const int AttackManualFieldNumber = 1;
    /// <summary>
    /// Like every field here, zero means unset, so a setting stored as 0 is not sent.
    /// </summary>
    private int attackManual_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackManual {
      get { return attackManual_; }
      set {
        attackManual_ = value;
      }
    }

    /// <summary>Field number for the "extend1" field.</summary>
    public const int Extend1FieldNumber = 2;
    private int extend1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend1 {
      get { return extend1_; }
      set {
        extend1_ = value;
      }
    }

    /// <summary>Field number for the "extend2" field.</summary>
    public const int Extend2FieldNumber = 3;
    private int extend2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend2 {
      get { return extend2_; }
      set {
        extend2_ = value;
      }
    }

    /// <summary>Field number for the "extend3" field.</summary>
    public const int Extend3FieldNumber = 4;
    private int extend3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend3 {
      get { return extend3_; }
      set {
        extend3_ = value;
      }
    }

    /// <summary>Field number for the "extend4" field.</summary>
    public const int Extend4FieldNumber = 5;
    private int extend4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend4 {
      get { return extend4_; }
      set {
        extend4_ = value;
      }
    }

    /// <summary>Field number for the "extend5" field.</summary>
    public const int Extend5FieldNumber = 6;
    private int extend5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend5 {
      get { return extend5_; }
      set {
        extend5_ = value;
      }
    }

    /// <summary>Field number for the "extend6" field.</summary>
    public const int Extend6FieldNumber = 7;
    private int extend6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend6 {
      get { return extend6_; }
      set {
        extend6_ = value;
      }
    }

    /// <summary>Field number for the "extend7" field.</summary>
    public const int Extend7FieldNumber = 8;
    private int extend7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend7 {
      get { return extend7_; }
      set {
        extend7_ = value;
      }
    }

    /// <summary>Field number for the "extend8" field.</summary>
    public const int Extend8FieldNumber = 9;
    private int extend8_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend8 {
      get { return extend8_; }
      set {
        extend8_ = value;
      }
    }

    /// <summary>Field number for the "extend9" field.</summary>
    public const int Extend9FieldNumber = 10;
    private int extend9_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Extend9 {
      get { return extend9_; }
      set {
        extend9_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Settings);
    }

    /// <summary>
    /// Field-by-field comparison of all ten values in field order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Settings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttackManual != other.AttackManual) return false;
      if (Extend1 != other.Extend1) return false;
      if (Extend2 != other.Extend2) return false;
      if (Extend3 != other.Extend3) return false;
      if (Extend4 != other.Extend4) return false;
      if (Extend5 != other.Extend5) return false;
      if (Extend6 != other.Extend6) return false;
      if (Extend7 != other.Extend7) return false;
      if (Extend8 != other.Extend8) return false;
      if (Extend9 != other.Extend9) return false;
      return true;
    }

    /// <summary>
    /// XOR of the non-zero values, starting from 1. Because int hashes equal the values themselves,
    /// AttackManual = 2 with Extend1 = 2 cancels out and hashes to 1, like an empty Settings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AttackManual != 0) hash ^= AttackManual.GetHashCode();
      if (Extend1 != 0) hash ^= Extend1.GetHashCode();
      if (Extend2 != 0) hash ^= Extend2.GetHashCode();
      if (Extend3 != 0) hash ^= Extend3.GetHashCode();
      if (Extend4 != 0) hash ^= Extend4.GetHashCode();
      if (Extend5 != 0) hash ^= Extend5.GetHashCode();
      if (Extend6 != 0) hash ^= Extend6.GetHashCode();
      if (Extend7 != 0) hash ^= Extend7.GetHashCode();
      if (Extend8 != 0) hash ^= Extend8.GetHashCode();
      if (Extend9 != 0) hash ^= Extend9.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags run 8, 16 and so on up to 80, since field n becomes n × 8 with the varint wire type. A
    /// Settings with AttackManual = 1 and Extend9 = 1 serialises to 8, 1, 80, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttackManual != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AttackManual);
      }
      if (Extend1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Extend1);
      }
      if (Extend2 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Extend2);
      }
      if (Extend3 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Extend3);
      }
      if (Extend4 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Extend4);
      }
      if (Extend5 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Extend5);
      }
      if (Extend6 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Extend6);
      }
      if (Extend7 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Extend7);
      }
      if (Extend8 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Extend8);
      }
      if (Extend9 != 0) {
        // Field 10 gives tag 80, still below 128, so the single tag byte counted in CalculateSize
        // holds.
        output.WriteRawTag(80);
        output.WriteInt32(Extend9);
      }
    }

    /// <summary>
    /// Each non-zero field costs 1 tag byte plus its varint. With all ten fields set to values from
    /// 1 to 127, the total is 20 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttackManual != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackManual);
      }
      if (Extend1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend1);
      }
      if (Extend2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend2);
      }
      if (Extend3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend3);
      }
      if (Extend4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend4);
      }
      if (Extend5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend5);
      }
      if (Extend6 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend6);
      }
      if (Extend7 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend7);
      }
      if (Extend8 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend8);
      }
      if (Extend9 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Extend9);
      }
      return size;
    }

    /// <summary>
    /// Copies each non-zero field of the source over this one. Because zero is skipped, merging can
    /// turn a setting on but can never set it back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Settings other) {
      if (other == null) {
        return;
      }
      if (other.AttackManual != 0) {
        AttackManual = other.AttackManual;
      }
      if (other.Extend1 != 0) {
        Extend1 = other.Extend1;
      }
      if (other.Extend2 != 0) {
        Extend2 = other.Extend2;
      }
      if (other.Extend3 != 0) {
        Extend3 = other.Extend3;
      }
      if (other.Extend4 != 0) {
        Extend4 = other.Extend4;
      }
      if (other.Extend5 != 0) {
        Extend5 = other.Extend5;
      }
      if (other.Extend6 != 0) {
        Extend6 = other.Extend6;
      }
      if (other.Extend7 != 0) {
        Extend7 = other.Extend7;
      }
      if (other.Extend8 != 0) {
        Extend8 = other.Extend8;
      }
      if (other.Extend9 != 0) {
        Extend9 = other.Extend9;
      }
    }

    /// <summary>
    /// Ten cases, one per tag. Fields may arrive in any order, and a repeated tag keeps the last
    /// value.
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
            AttackManual = input.ReadInt32();
            break;
          }
          case 16: {
            Extend1 = input.ReadInt32();
            break;
          }
          case 24: {
            Extend2 = input.ReadInt32();
            break;
          }
          case 32: {
            Extend3 = input.ReadInt32();
            break;
          }
          case 40: {
            Extend4 = input.ReadInt32();
            break;
          }
          case 48: {
            Extend5 = input.ReadInt32();
            break;
          }
          case 56: {
            Extend6 = input.ReadInt32();
            break;
          }
          case 64: {
            Extend7 = input.ReadInt32();
            break;
          }
          case 72: {
            Extend8 = input.ReadInt32();
            break;
          }
          case 80: {
            Extend9 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two-field message naming an item by TItemType (field 1) and int32 Id (field 2). An Ehero item
  /// with Id 0 encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DeleteItemNewStatusR : pb::IMessage<DeleteItemNewStatusR> {
    private static readonly pb::MessageParser<DeleteItemNewStatusR> _parser = new pb::MessageParser<DeleteItemNewStatusR>(() => new DeleteItemNewStatusR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteItemNewStatusR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 27 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteItemNewStatusR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteItemNewStatusR(DeleteItemNewStatusR other) : this() {
      type_ = other.type_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteItemNewStatusR Clone() {
      return new DeleteItemNewStatusR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeleteItemNewStatusR);
    }

    /// <summary>
    /// Both the type and the id must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteItemNewStatusR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each field that is not at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Type goes under tag 8 and Id under tag 16, each omitted at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
    }

    /// <summary>
    /// For example, Type = Egear (1) and Id = 42 give 2 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    /// <summary>
    /// Each field is overwritten only by a non-default value from the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteItemNewStatusR other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    /// <summary>
    /// Tag 8 sets type_ directly from the raw enum number, and tag 16 sets Id.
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
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a TItemType plus a list of Formation messages in Infos, each parsed through
  /// Formation.Parser.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeFormationR : pb::IMessage<ChangeFormationR> {
    private static readonly pb::MessageParser<ChangeFormationR> _parser = new pb::MessageParser<ChangeFormationR>(() => new ChangeFormationR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeFormationR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 28 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationR() {
    }

    /// <summary>
    /// Type is copied by value. Infos is cloned, so formations added to the copy do not appear
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationR(ChangeFormationR other) : this() {
      type_ = other.type_;
      infos_ = other.infos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationR Clone() {
      return new ChangeFormationR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited. Each Formation, with its own name and packed id lists,
    /// becomes one record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Formation> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(18, global::Msg.Formation.Parser);
    private readonly pbc::RepeatedField<global::Msg.Formation> infos_ = new pbc::RepeatedField<global::Msg.Formation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Formation> Infos {
      get { return infos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeFormationR);
    }

    /// <summary>
    /// Equal when the types match and both lists hold equal formations in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeFormationR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if(!infos_.Equals(other.infos_)) return false;
      return true;
    }

    /// <summary>
    /// The type contributes only when it is not Ehero; the list hash is always folded in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      hash ^= infos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Type first, omitted for Ehero, then one length-prefixed record per formation. An
    /// empty Formation still produces two bytes: tag 18 and length 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      infos_.WriteTo(output, _repeated_infos_codec);
    }

    /// <summary>
    /// Each formation costs 1 + varint(size) + size. A formation named "a" with no ids is 3 bytes,
    /// so it costs 5 here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      size += infos_.CalculateSize(_repeated_infos_codec);
      return size;
    }

    /// <summary>
    /// Type follows the non-default rule, and formations from the source are appended after this
    /// message's own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeFormationR other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      infos_.Add(other.infos_);
    }

    /// <summary>
    /// Each tag 18 appends one more Formation.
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
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 18: {
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two-field message: an int32 Err under tag 8 and a string ErrStr under tag 18. With Err = 0 and
  /// an empty ErrStr it encodes to nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeFormationA : pb::IMessage<ChangeFormationA> {
    private static readonly pb::MessageParser<ChangeFormationA> _parser = new pb::MessageParser<ChangeFormationA>(() => new ChangeFormationA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeFormationA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 29 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationA() {
    }

    /// <summary>
    /// Copies both fields; the string reference is shared because strings are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationA(ChangeFormationA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationA Clone() {
      return new ChangeFormationA(this);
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

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeFormationA);
    }

    /// <summary>
    /// Compares Err, then ErrStr, using C#'s ordinal, case-sensitive string equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeFormationA other) {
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
    /// ErrStr contributes only when non-empty, matching WriteTo's rule for strings.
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
    /// Err = -1 costs 11 bytes here, because negative int32 values are written as ten-byte varints.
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
    /// Keeps this Err when the source's Err is 0, and this ErrStr when the source's ErrStr is
    /// empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeFormationA other) {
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
    /// Tag 8 reads Err and tag 18 reads ErrStr. ReadString decodes UTF-8 and never returns null, so
    /// the setter's null check passes.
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
  /// Pairs an int32 FormationIndex with a new Name. Index 0 is the default and is never written, so
  /// a receiver sees index 0 whether or not it was sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeFormationNameR : pb::IMessage<ChangeFormationNameR> {
    private static readonly pb::MessageParser<ChangeFormationNameR> _parser = new pb::MessageParser<ChangeFormationNameR>(() => new ChangeFormationNameR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeFormationNameR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 30 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationNameR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationNameR(ChangeFormationNameR other) : this() {
      formationIndex_ = other.formationIndex_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationNameR Clone() {
      return new ChangeFormationNameR(this);
    }

    /// <summary>Field number for the "formation_index" field.</summary>
    public const int FormationIndexFieldNumber = 1;
    private int formationIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FormationIndex {
      get { return formationIndex_; }
      set {
        formationIndex_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Throws on null, so Name.Length can be read without a null check everywhere else in this
        // class.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeFormationNameR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeFormationNameR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FormationIndex != other.FormationIndex) return false;
      if (Name != other.Name) return false;
      return true;
    }

    /// <summary>
    /// The index and Name are folded in only when non-default, so an empty message hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FormationIndex != 0) hash ^= FormationIndex.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// FormationIndex goes under tag 8, and Name under tag 18 as UTF-8 with a length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FormationIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FormationIndex);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    /// <summary>
    /// For example, index 2 and Name "Team" give 2 + (1 + 1 + 4) = 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FormationIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormationIndex);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    /// <summary>
    /// A zero index or an empty name in the source never overwrites this message's values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeFormationNameR other) {
      if (other == null) {
        return;
      }
      if (other.FormationIndex != 0) {
        FormationIndex = other.FormationIndex;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    /// <summary>
    /// Reads the two known tags and skips everything else.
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
            FormationIndex = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same two fields as ChangeFormationA, Err (field 1) and ErrStr (field 2), in a separate message
  /// type with its own descriptor at position 31.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeFormationNameA : pb::IMessage<ChangeFormationNameA> {
    private static readonly pb::MessageParser<ChangeFormationNameA> _parser = new pb::MessageParser<ChangeFormationNameA>(() => new ChangeFormationNameA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeFormationNameA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationNameA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationNameA(ChangeFormationNameA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFormationNameA Clone() {
      return new ChangeFormationNameA(this);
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

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeFormationNameA);
    }

    /// <summary>
    /// Value comparison of Err and ErrStr after the null and reference checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeFormationNameA other) {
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
    /// Both fields are omitted at their defaults, so a zero Err with no text produces an empty
    /// payload.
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
    /// Adds 1 + the varint size for Err and 1 + the string size for ErrStr, each only when
    /// non-default.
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
    /// Non-default source values replace this message's values; default values in the source are
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeFormationNameA other) {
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
    /// Reads tags 8 and 18 and skips any other tag.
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
  /// Single int32 Id under field 1; an Id of 0 encodes to an empty message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OpenChestR : pb::IMessage<OpenChestR> {
    private static readonly pb::MessageParser<OpenChestR> _parser = new pb::MessageParser<OpenChestR>(() => new OpenChestR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenChestR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 32 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenChestR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenChestR(OpenChestR other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenChestR Clone() {
      return new OpenChestR(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenChestR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenChestR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    /// <summary>
    /// 1 when Id is 0; otherwise 1 XOR Id, so Id = 6 gives 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and the Id varint only when Id is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    /// <summary>
    /// 2 bytes for Ids from 1 to 127, 3 bytes up to 16383, and 11 bytes for a negative Id.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    /// <summary>
    /// Overwrites Id only when the source's Id is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenChestR other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    /// <summary>
    /// Tag 8 sets Id; other tags are skipped.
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
        }
      }
    }

  }

  /// <summary>
  /// Combines Err and ErrStr with an Id, current gold and gem counts, a list of Item messages and
  /// an optional ChestItem. IAPReceiptA embeds one of these in its Chest field, so changes to this
  /// class also change that message's encoding.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OpenChestA : pb::IMessage<OpenChestA> {
    private static readonly pb::MessageParser<OpenChestA> _parser = new pb::MessageParser<OpenChestA>(() => new OpenChestA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenChestA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 33 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenChestA() {
    }

    /// <summary>
    /// Scalars and strings are copied directly, the item list is cloned, and ChestItem is cloned
    /// only when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenChestA(OpenChestA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      id_ = other.id_;
      curGold_ = other.curGold_;
      curGem_ = other.curGem_;
      items_ = other.items_.Clone();
      ChestItem = other.chestItem_ != null ? other.ChestItem.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenChestA Clone() {
      return new OpenChestA(this);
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

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "cur_gold" field.</summary>
    public const int CurGoldFieldNumber = 4;
    private int curGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGold {
      get { return curGold_; }
      set {
        curGold_ = value;
      }
    }

    /// <summary>Field number for the "cur_gem" field.</summary>
    public const int CurGemFieldNumber = 5;
    private int curGem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGem {
      get { return curGem_; }
      set {
        curGem_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6, length-delimited; each Item is written as its own record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Item> _repeated_items_codec
        = pb::FieldCodec.ForMessage(50, global::Msg.Item.Parser);
    private readonly pbc::RepeatedField<global::Msg.Item> items_ = new pbc::RepeatedField<global::Msg.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Item> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "chestItem" field.</summary>
    public const int ChestItemFieldNumber = 7;
    /// <summary>
    /// Null until it is assigned, merged in or read from tag 58.
    /// </summary>
    private global::Msg.ChestItem chestItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ChestItem ChestItem {
      get { return chestItem_; }
      set {
        chestItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenChestA);
    }

    /// <summary>
    /// Seven comparisons in field order. Items are compared element by element, and ChestItem
    /// through object.Equals, so two nulls count as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenChestA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Id != other.Id) return false;
      if (CurGold != other.CurGold) return false;
      if (CurGem != other.CurGem) return false;
      if(!items_.Equals(other.items_)) return false;
      if (!object.Equals(ChestItem, other.ChestItem)) return false;
      return true;
    }

    /// <summary>
    /// Scalars and strings at their defaults are left out of the XOR. The item list always
    /// contributes, and ChestItem only when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CurGold != 0) hash ^= CurGold.GetHashCode();
      if (CurGem != 0) hash ^= CurGem.GetHashCode();
      hash ^= items_.GetHashCode();
      if (chestItem_ != null) hash ^= ChestItem.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 5 under tags 8, 18, 24, 32 and 40, then one tag-50 record per item, then
    /// ChestItem under tag 58 when it is non-null.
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
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
      if (CurGold != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurGold);
      }
      if (CurGem != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurGem);
      }
      items_.WriteTo(output, _repeated_items_codec);
      if (chestItem_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ChestItem);
      }
    }

    /// <summary>
    /// Mirrors WriteTo term by term. The list's CalculateSize already includes one tag byte and one
    /// length prefix per item.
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
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CurGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGold);
      }
      if (CurGem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGem);
      }
      size += items_.CalculateSize(_repeated_items_codec);
      if (chestItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChestItem);
      }
      return size;
    }

    /// <summary>
    /// Scalars and ErrStr follow the non-default rule, items are appended, and ChestItem is merged
    /// into an existing or newly created instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenChestA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CurGold != 0) {
        CurGold = other.CurGold;
      }
      if (other.CurGem != 0) {
        CurGem = other.CurGem;
      }
      items_.Add(other.items_);
      if (other.chestItem_ != null) {
        if (chestItem_ == null) {
          chestItem_ = new global::Msg.ChestItem();
        }
        ChestItem.MergeFrom(other.ChestItem);
      }
    }

    /// <summary>
    /// Tag 58 merges into the existing ChestItem, so two tag-58 records combine into one ChestItem
    /// instead of the second replacing the first.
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
          case 24: {
            Id = input.ReadInt32();
            break;
          }
          case 32: {
            CurGold = input.ReadInt32();
            break;
          }
          case 40: {
            CurGem = input.ReadInt32();
            break;
          }
          case 50: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 58: {
            if (chestItem_ == null) {
              chestItem_ = new global::Msg.ChestItem();
            }
            input.ReadMessage(chestItem_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single int32 RetryCount under tag 8; zero is the default and is not sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OpenLootR : pb::IMessage<OpenLootR> {
    private static readonly pb::MessageParser<OpenLootR> _parser = new pb::MessageParser<OpenLootR>(() => new OpenLootR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenLootR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 34 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenLootR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenLootR(OpenLootR other) : this() {
      retryCount_ = other.retryCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenLootR Clone() {
      return new OpenLootR(this);
    }

    /// <summary>Field number for the "retryCount" field.</summary>
    public const int RetryCountFieldNumber = 1;
    private int retryCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RetryCount {
      get { return retryCount_; }
      set {
        retryCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenLootR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenLootR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetryCount != other.RetryCount) return false;
      return true;
    }

    /// <summary>
    /// 1 for a zero count; otherwise 1 XOR RetryCount.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RetryCount != 0) hash ^= RetryCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and the count, or nothing when the count is zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RetryCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RetryCount);
      }
    }

    /// <summary>
    /// 0 bytes for a zero count and 2 bytes for counts from 1 to 127.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RetryCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetryCount);
      }
      return size;
    }

    /// <summary>
    /// Takes the source's RetryCount only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenLootR other) {
      if (other == null) {
        return;
      }
      if (other.RetryCount != 0) {
        RetryCount = other.RetryCount;
      }
    }

    /// <summary>
    /// Tag 8 sets RetryCount, and a repeated tag keeps the last value.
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
            RetryCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single int32 Err under tag 8. An Err of 0 serialises to an empty message, so an empty payload
  /// parses back as Err = 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OpenLootA : pb::IMessage<OpenLootA> {
    private static readonly pb::MessageParser<OpenLootA> _parser = new pb::MessageParser<OpenLootA>(() => new OpenLootA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenLootA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 35 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenLootA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenLootA(OpenLootA other) : this() {
      err_ = other.err_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenLootA Clone() {
      return new OpenLootA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenLootA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenLootA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      return true;
    }

    /// <summary>
    /// 1 when Err is 0; otherwise 1 XOR Err.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when Err is 0; otherwise tag 8 then the value, so Err = 3 gives the two bytes
    /// 8, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      return size;
    }

    /// <summary>
    /// Keeps this Err when the source's Err is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenLootA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
    }

    /// <summary>
    /// Only tag 8 is recognised; anything else is skipped.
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
        }
      }
    }

  }

  /// <summary>
  /// Single int32 ShopId under field 1; a ShopId of 0 is never written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class IAPClickR : pb::IMessage<IAPClickR> {
    private static readonly pb::MessageParser<IAPClickR> _parser = new pb::MessageParser<IAPClickR>(() => new IAPClickR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IAPClickR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 36 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPClickR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPClickR(IAPClickR other) : this() {
      shopId_ = other.shopId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPClickR Clone() {
      return new IAPClickR(this);
    }

    /// <summary>Field number for the "shop_id" field.</summary>
    public const int ShopIdFieldNumber = 1;
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IAPClickR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IAPClickR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      return true;
    }

    /// <summary>
    /// 1 XOR ShopId, or just 1 when ShopId is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 followed by the ShopId varint when ShopId is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      return size;
    }

    /// <summary>
    /// Overwrites ShopId only with a non-zero value from the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IAPClickR other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
    }

    /// <summary>
    /// Reads tag 8 into ShopId and skips the rest.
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
            ShopId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries ShopId, Err, ErrStr, Gem and Gold as fields 1 to 5. Unlike most messages in this file,
  /// Err is field 2 here (tag 16), because ShopId takes field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class IAPClickA : pb::IMessage<IAPClickA> {
    private static readonly pb::MessageParser<IAPClickA> _parser = new pb::MessageParser<IAPClickA>(() => new IAPClickA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IAPClickA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 37 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPClickA() {
    }

    /// <summary>
    /// All five fields are values or strings, so a direct copy is complete.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPClickA(IAPClickA other) : this() {
      shopId_ = other.shopId_;
      err_ = other.err_;
      errStr_ = other.errStr_;
      gem_ = other.gem_;
      gold_ = other.gold_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPClickA Clone() {
      return new IAPClickA(this);
    }

    /// <summary>Field number for the "shop_id" field.</summary>
    public const int ShopIdFieldNumber = 1;
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 2;
    private int err_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 3;
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 4;
    private int gem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 5;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IAPClickA);
    }

    /// <summary>
    /// All five fields must be equal, with ErrStr compared ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IAPClickA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Gem != other.Gem) return false;
      if (Gold != other.Gold) return false;
      return true;
    }

    /// <summary>
    /// XOR over the non-default fields, starting from 1. Gem = 7 and Gold = 7 cancel each other
    /// out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Gem != 0) hash ^= Gem.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 16, 26, 32 and 40. ErrStr is field 3 here, so it is length-delimited under
    /// 26, not under 18 as in the messages where it is field 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (Err != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ErrStr);
      }
      if (Gem != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Gem);
      }
      if (Gold != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Gold);
      }
    }

    /// <summary>
    /// For example, ShopId = 3, Err = 0, Gem = 200 and Gold = 0 give 2 + 3 = 5 bytes, since 200
    /// needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      if (Gem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gem);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      return size;
    }

    /// <summary>
    /// Each of the five fields is copied only when the source holds a non-default value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IAPClickA other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.Gem != 0) {
        Gem = other.Gem;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
    }

    /// <summary>
    /// One case for each of tags 8, 16, 26, 32 and 40; tag 26 carries ErrStr in this message.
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
            ShopId = input.ReadInt32();
            break;
          }
          case 16: {
            Err = input.ReadInt32();
            break;
          }
          case 26: {
            ErrStr = input.ReadString();
            break;
          }
          case 32: {
            Gem = input.ReadInt32();
            break;
          }
          case 40: {
            Gold = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ShopId plus three strings, Receipt, TransactionId and Platform, as fields 1 to 4. Empty
  /// strings count as unset and are not written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class IAPReceiptR : pb::IMessage<IAPReceiptR> {
    private static readonly pb::MessageParser<IAPReceiptR> _parser = new pb::MessageParser<IAPReceiptR>(() => new IAPReceiptR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IAPReceiptR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 38 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPReceiptR() {
    }

    /// <summary>
    /// Strings are immutable, so copying their references gives a copy that does not change when
    /// this instance does.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPReceiptR(IAPReceiptR other) : this() {
      shopId_ = other.shopId_;
      receipt_ = other.receipt_;
      transactionId_ = other.transactionId_;
      platform_ = other.platform_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPReceiptR Clone() {
      return new IAPReceiptR(this);
    }

    /// <summary>Field number for the "shop_id" field.</summary>
    public const int ShopIdFieldNumber = 1;
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "receipt" field.</summary>
    public const int ReceiptFieldNumber = 2;
    /// <summary>
    /// Starts empty, and the setter rejects null, so Receipt.Length can always be read.
    /// </summary>
    private string receipt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Receipt {
      get { return receipt_; }
      set {
        receipt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "transaction_id" field.</summary>
    public const int TransactionIdFieldNumber = 3;
    private string transactionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TransactionId {
      get { return transactionId_; }
      set {
        transactionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 4;
    private string platform_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Platform {
      get { return platform_; }
      set {
        platform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IAPReceiptR);
    }

    /// <summary>
    /// ShopId and all three strings must match exactly, using ordinal, case-sensitive comparison.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IAPReceiptR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (Receipt != other.Receipt) return false;
      if (TransactionId != other.TransactionId) return false;
      if (Platform != other.Platform) return false;
      return true;
    }

    /// <summary>
    /// Each string contributes only when non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (Receipt.Length != 0) hash ^= Receipt.GetHashCode();
      if (TransactionId.Length != 0) hash ^= TransactionId.GetHashCode();
      if (Platform.Length != 0) hash ^= Platform.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26 and 34 for fields 1 to 4. Each string goes out as its UTF-8 byte count
    /// followed by the bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (Receipt.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Receipt);
      }
      if (TransactionId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TransactionId);
      }
      if (Platform.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Platform);
      }
    }

    /// <summary>
    /// Each string costs 1 tag byte, a varint of its UTF-8 length and the bytes themselves, so a
    /// 200-byte Receipt costs 1 + 2 + 200 = 203.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (Receipt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Receipt);
      }
      if (TransactionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransactionId);
      }
      if (Platform.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
      }
      return size;
    }

    /// <summary>
    /// An empty string in the source leaves this message's string in place; a non-empty one
    /// replaces it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IAPReceiptR other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.Receipt.Length != 0) {
        Receipt = other.Receipt;
      }
      if (other.TransactionId.Length != 0) {
        TransactionId = other.TransactionId;
      }
      if (other.Platform.Length != 0) {
        Platform = other.Platform;
      }
    }

    /// <summary>
    /// Reads ShopId and the three strings in any order; a string that never arrives stays empty.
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
            ShopId = input.ReadInt32();
            break;
          }
          case 18: {
            Receipt = input.ReadString();
            break;
          }
          case 26: {
            TransactionId = input.ReadString();
            break;
          }
          case 34: {
            Platform = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The widest message in this file, with fifteen fields: Err and ErrStr, an int32 IsFini, ShopId,
  /// Receipt and TransactionId, BuyNums, gem and gold amounts, a list of Item messages, an embedded
  /// OpenChestA in Chest, CurVipXp and CurGemGiftNums. Field numbers run from 1 to 15, so every tag
  /// still fits in one byte.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class IAPReceiptA : pb::IMessage<IAPReceiptA> {
    private static readonly pb::MessageParser<IAPReceiptA> _parser = new pb::MessageParser<IAPReceiptA>(() => new IAPReceiptA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IAPReceiptA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 39 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPReceiptA() {
    }

    /// <summary>
    /// Values and strings are copied directly, Items is cloned, and Chest is cloned through
    /// OpenChestA.Clone when present. That copy in turn clones its own item list and calls Clone on
    /// its ChestItem.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPReceiptA(IAPReceiptA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      isFini_ = other.isFini_;
      shopId_ = other.shopId_;
      receipt_ = other.receipt_;
      transactionId_ = other.transactionId_;
      buyNums_ = other.buyNums_;
      addGem_ = other.addGem_;
      curGem_ = other.curGem_;
      addGold_ = other.addGold_;
      curGold_ = other.curGold_;
      items_ = other.items_.Clone();
      Chest = other.chest_ != null ? other.Chest.Clone() : null;
      curVipXp_ = other.curVipXp_;
      curGemGiftNums_ = other.curGemGiftNums_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IAPReceiptA Clone() {
      return new IAPReceiptA(this);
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

    /// <summary>Field number for the "err_str" field.</summary>
    public const int ErrStrFieldNumber = 2;
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_fini" field.</summary>
    public const int IsFiniFieldNumber = 3;
    private int isFini_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsFini {
      get { return isFini_; }
      set {
        isFini_ = value;
      }
    }

    /// <summary>Field number for the "shop_id" field.</summary>
    public const int ShopIdFieldNumber = 4;
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "receipt" field.</summary>
    public const int ReceiptFieldNumber = 5;
    private string receipt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Receipt {
      get { return receipt_; }
      set {
        receipt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "transaction_id" field.</summary>
    public const int TransactionIdFieldNumber = 6;
    private string transactionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TransactionId {
      get { return transactionId_; }
      set {
        transactionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "buy_nums" field.</summary>
    public const int BuyNumsFieldNumber = 7;
    private int buyNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyNums {
      get { return buyNums_; }
      set {
        buyNums_ = value;
      }
    }

    /// <summary>Field number for the "add_gem" field.</summary>
    public const int AddGemFieldNumber = 8;
    private int addGem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddGem {
      get { return addGem_; }
      set {
        addGem_ = value;
      }
    }

    /// <summary>Field number for the "cur_gem" field.</summary>
    public const int CurGemFieldNumber = 9;
    private int curGem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGem {
      get { return curGem_; }
      set {
        curGem_ = value;
      }
    }

    /// <summary>Field number for the "add_gold" field.</summary>
    public const int AddGoldFieldNumber = 10;
    private int addGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddGold {
      get { return addGold_; }
      set {
        addGold_ = value;
      }
    }

    /// <summary>Field number for the "cur_gold" field.</summary>
    public const int CurGoldFieldNumber = 11;
    private int curGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGold {
      get { return curGold_; }
      set {
        curGold_ = value;
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2: 12 &lt;&lt; 3 = 96, and 96 | 2 = 98.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Item> _repeated_items_codec
        = pb::FieldCodec.ForMessage(98, global::Msg.Item.Parser);
    private readonly pbc::RepeatedField<global::Msg.Item> items_ = new pbc::RepeatedField<global::Msg.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Item> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "chest" field.</summary>
    public const int ChestFieldNumber = 13;
    /// <summary>
    /// Holds a whole OpenChestA, so this message can carry a nested item list and ChestItem one
    /// level further down. Null when absent.
    /// </summary>
    private global::Msg.OpenChestA chest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.OpenChestA Chest {
      get { return chest_; }
      set {
        chest_ = value;
      }
    }

    /// <summary>Field number for the "curVipXp" field.</summary>
    public const int CurVipXpFieldNumber = 14;
    private int curVipXp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurVipXp {
      get { return curVipXp_; }
      set {
        curVipXp_ = value;
      }
    }

    /// <summary>Field number for the "curGemGiftNums" field.</summary>
    public const int CurGemGiftNumsFieldNumber = 15;
    private int curGemGiftNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGemGiftNums {
      get { return curGemGiftNums_; }
      set {
        curGemGiftNums_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IAPReceiptA);
    }

    /// <summary>
    /// Fifteen comparisons in field order. Chest goes through object.Equals and so through
    /// OpenChestA.Equals, which compares its nested items and ChestItem as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IAPReceiptA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (IsFini != other.IsFini) return false;
      if (ShopId != other.ShopId) return false;
      if (Receipt != other.Receipt) return false;
      if (TransactionId != other.TransactionId) return false;
      if (BuyNums != other.BuyNums) return false;
      if (AddGem != other.AddGem) return false;
      if (CurGem != other.CurGem) return false;
      if (AddGold != other.AddGold) return false;
      if (CurGold != other.CurGold) return false;
      if(!items_.Equals(other.items_)) return false;
      if (!object.Equals(Chest, other.Chest)) return false;
      if (CurVipXp != other.CurVipXp) return false;
      if (CurGemGiftNums != other.CurGemGiftNums) return false;
      return true;
    }

    /// <summary>
    /// Non-default scalars and non-empty strings join the XOR, the item list always does, and Chest
    /// does only when non-null, its hash covering its own fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (IsFini != 0) hash ^= IsFini.GetHashCode();
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (Receipt.Length != 0) hash ^= Receipt.GetHashCode();
      if (TransactionId.Length != 0) hash ^= TransactionId.GetHashCode();
      if (BuyNums != 0) hash ^= BuyNums.GetHashCode();
      if (AddGem != 0) hash ^= AddGem.GetHashCode();
      if (CurGem != 0) hash ^= CurGem.GetHashCode();
      if (AddGold != 0) hash ^= AddGold.GetHashCode();
      if (CurGold != 0) hash ^= CurGold.GetHashCode();
      hash ^= items_.GetHashCode();
      if (chest_ != null) hash ^= Chest.GetHashCode();
      if (CurVipXp != 0) hash ^= CurVipXp.GetHashCode();
      if (CurGemGiftNums != 0) hash ^= CurGemGiftNums.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field n is written under (n &lt;&lt; 3) | wire type: varints such as CurGold (field 11) use
    /// 88, strings such as Receipt (field 5) use 42, and the Chest sub-message (field 13) uses 106.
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
      if (IsFini != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsFini);
      }
      if (ShopId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ShopId);
      }
      if (Receipt.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Receipt);
      }
      if (TransactionId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(TransactionId);
      }
      if (BuyNums != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BuyNums);
      }
      if (AddGem != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(AddGem);
      }
      if (CurGem != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CurGem);
      }
      if (AddGold != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AddGold);
      }
      if (CurGold != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CurGold);
      }
      items_.WriteTo(output, _repeated_items_codec);
      if (chest_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Chest);
      }
      if (CurVipXp != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(CurVipXp);
      }
      // CurGemGiftNums is field 15, tag 120. The single tag byte counted in CalculateSize holds
      // only while field numbers stay at 15 or below, because field 16 would give tag 128 and need
      // two bytes.
      if (CurGemGiftNums != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CurGemGiftNums);
      }
    }

    /// <summary>
    /// Follows WriteTo's order and conditions. Chest adds 1 tag byte plus ComputeMessageSize, which
    /// calls OpenChestA.CalculateSize and adds that size's length varint.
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
      if (IsFini != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFini);
      }
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (Receipt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Receipt);
      }
      if (TransactionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransactionId);
      }
      if (BuyNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyNums);
      }
      if (AddGem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddGem);
      }
      if (CurGem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGem);
      }
      if (AddGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddGold);
      }
      if (CurGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGold);
      }
      size += items_.CalculateSize(_repeated_items_codec);
      if (chest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chest);
      }
      if (CurVipXp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurVipXp);
      }
      if (CurGemGiftNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGemGiftNums);
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars and non-empty strings overwrite, items are appended, and Chest is merged
    /// recursively. When this side has no Chest, an empty OpenChestA is created first, so the
    /// source's Chest object is never shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IAPReceiptA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.IsFini != 0) {
        IsFini = other.IsFini;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.Receipt.Length != 0) {
        Receipt = other.Receipt;
      }
      if (other.TransactionId.Length != 0) {
        TransactionId = other.TransactionId;
      }
      if (other.BuyNums != 0) {
        BuyNums = other.BuyNums;
      }
      if (other.AddGem != 0) {
        AddGem = other.AddGem;
      }
      if (other.CurGem != 0) {
        CurGem = other.CurGem;
      }
      if (other.AddGold != 0) {
        AddGold = other.AddGold;
      }
      if (other.CurGold != 0) {
        CurGold = other.CurGold;
      }
      items_.Add(other.items_);
      if (other.chest_ != null) {
        if (chest_ == null) {
          chest_ = new global::Msg.OpenChestA();
        }
        Chest.MergeFrom(other.Chest);
      }
      if (other.CurVipXp != 0) {
        CurVipXp = other.CurVipXp;
      }
      if (other.CurGemGiftNums != 0) {
        CurGemGiftNums = other.CurGemGiftNums;
      }
    }

    /// <summary>
    /// Fifteen recognised tags, from 8 to 120. Tag 106 reads into the existing Chest, merging with
    /// any earlier Chest record.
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
          case 24: {
            IsFini = input.ReadInt32();
            break;
          }
          case 32: {
            ShopId = input.ReadInt32();
            break;
          }
          case 42: {
            Receipt = input.ReadString();
            break;
          }
          case 50: {
            TransactionId = input.ReadString();
            break;
          }
          case 56: {
            BuyNums = input.ReadInt32();
            break;
          }
          case 64: {
            AddGem = input.ReadInt32();
            break;
          }
          case 72: {
            CurGem = input.ReadInt32();
            break;
          }
          case 80: {
            AddGold = input.ReadInt32();
            break;
          }
          case 88: {
            CurGold = input.ReadInt32();
            break;
          }
          case 98: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 106: {
            if (chest_ == null) {
              chest_ = new global::Msg.OpenChestA();
            }
            input.ReadMessage(chest_);
            break;
          }
          case 112: {
            CurVipXp = input.ReadInt32();
            break;
          }
          case 120: {
            CurGemGiftNums = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three fields: a TItemType, an int32 Id and an int32 Delta. A negative Delta is allowed by the
  /// type and costs 11 bytes on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TestAddItemR : pb::IMessage<TestAddItemR> {
    private static readonly pb::MessageParser<TestAddItemR> _parser = new pb::MessageParser<TestAddItemR>(() => new TestAddItemR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestAddItemR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 40 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestAddItemR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestAddItemR(TestAddItemR other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      delta_ = other.delta_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestAddItemR Clone() {
      return new TestAddItemR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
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

    /// <summary>Field number for the "delta" field.</summary>
    public const int DeltaFieldNumber = 3;
    private int delta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Delta {
      get { return delta_; }
      set {
        delta_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestAddItemR);
    }

    /// <summary>
    /// Type, Id and Delta must all match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestAddItemR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Delta != other.Delta) return false;
      return true;
    }

    /// <summary>
    /// XOR of the non-default fields, starting from 1. The enum contributes its number, so Egem
    /// (11) with Id = 11 cancels back to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Delta != 0) hash ^= Delta.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 16 and 24. A Delta of -5 writes tag 24 followed by ten varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Delta != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Delta);
      }
    }

    /// <summary>
    /// For example, Type = Egold, Id = 1 and Delta = 100 give 2 + 2 + 2 = 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Delta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Delta);
      }
      return size;
    }

    /// <summary>
    /// A zero Delta in the source leaves this Delta unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestAddItemR other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Delta != 0) {
        Delta = other.Delta;
      }
    }

    /// <summary>
    /// Tag 8 casts the raw enum number into type_; tags 16 and 24 fill Id and Delta.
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
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            Delta = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The same three fields as TestAddItemR plus CurNums as field 4 (tag 32).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TestAddItemA : pb::IMessage<TestAddItemA> {
    private static readonly pb::MessageParser<TestAddItemA> _parser = new pb::MessageParser<TestAddItemA>(() => new TestAddItemA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestAddItemA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 41 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestAddItemA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestAddItemA(TestAddItemA other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      delta_ = other.delta_;
      curNums_ = other.curNums_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestAddItemA Clone() {
      return new TestAddItemA(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Msg.TItemType type_ = global::Msg.TItemType.Ehero;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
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

    /// <summary>Field number for the "delta" field.</summary>
    public const int DeltaFieldNumber = 3;
    private int delta_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Delta {
      get { return delta_; }
      set {
        delta_ = value;
      }
    }

    /// <summary>Field number for the "cur_nums" field.</summary>
    public const int CurNumsFieldNumber = 4;
    private int curNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurNums {
      get { return curNums_; }
      set {
        curNums_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestAddItemA);
    }

    /// <summary>
    /// All four fields must be equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestAddItemA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Delta != other.Delta) return false;
      if (CurNums != other.CurNums) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and folds in each of the four fields that is not at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Delta != 0) hash ^= Delta.GetHashCode();
      if (CurNums != 0) hash ^= CurNums.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 16, 24 and 32 in that order, skipping defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Delta != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Delta);
      }
      if (CurNums != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurNums);
      }
    }

    /// <summary>
    /// Four optional terms, each 1 + the varint size of its value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Delta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Delta);
      }
      if (CurNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurNums);
      }
      return size;
    }

    /// <summary>
    /// Applies the source's non-default values; a CurNums of 0 in the source leaves this CurNums as
    /// it is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestAddItemA other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Delta != 0) {
        Delta = other.Delta;
      }
      if (other.CurNums != 0) {
        CurNums = other.CurNums;
      }
    }

    /// <summary>
    /// Four cases, one per tag; anything else is skipped.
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
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            Delta = input.ReadInt32();
            break;
          }
          case 32: {
            CurNums = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single string NewName under tag 10 (field 1, length-delimited); an empty name sends no bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoleRenameR : pb::IMessage<RoleRenameR> {
    private static readonly pb::MessageParser<RoleRenameR> _parser = new pb::MessageParser<RoleRenameR>(() => new RoleRenameR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleRenameR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 42 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleRenameR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleRenameR(RoleRenameR other) : this() {
      newName_ = other.newName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleRenameR Clone() {
      return new RoleRenameR(this);
    }

    /// <summary>Field number for the "newName" field.</summary>
    public const int NewNameFieldNumber = 1;
    /// <summary>
    /// Empty by default and never null, given the setter's check.
    /// </summary>
    private string newName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NewName {
      get { return newName_; }
      set {
        newName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleRenameR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleRenameR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewName != other.NewName) return false;
      return true;
    }

    /// <summary>
    /// 1 for an empty name; otherwise 1 XOR the string's hash. .NET string hashes can differ
    /// between processes, so this value is only meaningful inside one run.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NewName.Length != 0) hash ^= NewName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 10, the UTF-8 byte length and the bytes when NewName is non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NewName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NewName);
      }
    }

    /// <summary>
    /// A name of four ASCII characters costs 1 + 1 + 4 = 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NewName);
      }
      return size;
    }

    /// <summary>
    /// Replaces NewName only with a non-empty name from the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleRenameR other) {
      if (other == null) {
        return;
      }
      if (other.NewName.Length != 0) {
        NewName = other.NewName;
      }
    }

    /// <summary>
    /// Tag 10 reads NewName, and later occurrences overwrite earlier ones.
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
            NewName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Err, ErrStr and NewName plus int32 RenameTimes, ConsumedGem and CurGem, numbered 1 to 6.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoleRenameA : pb::IMessage<RoleRenameA> {
    private static readonly pb::MessageParser<RoleRenameA> _parser = new pb::MessageParser<RoleRenameA>(() => new RoleRenameA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleRenameA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 43 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleRenameA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleRenameA(RoleRenameA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      newName_ = other.newName_;
      renameTimes_ = other.renameTimes_;
      consumedGem_ = other.consumedGem_;
      curGem_ = other.curGem_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleRenameA Clone() {
      return new RoleRenameA(this);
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

    /// <summary>Field number for the "newName" field.</summary>
    public const int NewNameFieldNumber = 3;
    private string newName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NewName {
      get { return newName_; }
      set {
        newName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "renameTimes" field.</summary>
    public const int RenameTimesFieldNumber = 4;
    private int renameTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RenameTimes {
      get { return renameTimes_; }
      set {
        renameTimes_ = value;
      }
    }

    /// <summary>Field number for the "consumedGem" field.</summary>
    public const int ConsumedGemFieldNumber = 5;
    private int consumedGem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumedGem {
      get { return consumedGem_; }
      set {
        consumedGem_ = value;
      }
    }

    /// <summary>Field number for the "curGem" field.</summary>
    public const int CurGemFieldNumber = 6;
    private int curGem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurGem {
      get { return curGem_; }
      set {
        curGem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleRenameA);
    }

    /// <summary>
    /// Six comparisons in field order, with strings compared ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleRenameA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (NewName != other.NewName) return false;
      if (RenameTimes != other.RenameTimes) return false;
      if (ConsumedGem != other.ConsumedGem) return false;
      if (CurGem != other.CurGem) return false;
      return true;
    }

    /// <summary>
    /// Non-default ints and non-empty strings are XORed into a starting value of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (NewName.Length != 0) hash ^= NewName.GetHashCode();
      if (RenameTimes != 0) hash ^= RenameTimes.GetHashCode();
      if (ConsumedGem != 0) hash ^= ConsumedGem.GetHashCode();
      if (CurGem != 0) hash ^= CurGem.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26, 32, 40 and 48. The two strings are fields 2 and 3; the rest are
    /// varints.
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
      if (NewName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NewName);
      }
      if (RenameTimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RenameTimes);
      }
      if (ConsumedGem != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ConsumedGem);
      }
      if (CurGem != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurGem);
      }
    }

    /// <summary>
    /// For example, Err = 0, NewName "abc", RenameTimes = 1 and CurGem = 500 give 5 + 2 + 3 = 10
    /// bytes.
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
      if (NewName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NewName);
      }
      if (RenameTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RenameTimes);
      }
      if (ConsumedGem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumedGem);
      }
      if (CurGem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurGem);
      }
      return size;
    }

    /// <summary>
    /// Each of the six fields is taken from the source only when it is non-default there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleRenameA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.NewName.Length != 0) {
        NewName = other.NewName;
      }
      if (other.RenameTimes != 0) {
        RenameTimes = other.RenameTimes;
      }
      if (other.ConsumedGem != 0) {
        ConsumedGem = other.ConsumedGem;
      }
      if (other.CurGem != 0) {
        CurGem = other.CurGem;
      }
    }

    /// <summary>
    /// Six cases, for tags 8 to 48; unknown tags are skipped.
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
          case 26: {
            NewName = input.ReadString();
            break;
          }
          case 32: {
            RenameTimes = input.ReadInt32();
            break;
          }
          case 40: {
            ConsumedGem = input.ReadInt32();
            break;
          }
          case 48: {
            CurGem = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single int32 IsNewbie under tag 8; any non-zero value is written and 0 is not.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeNewbieStatusN : pb::IMessage<ChangeNewbieStatusN> {
    private static readonly pb::MessageParser<ChangeNewbieStatusN> _parser = new pb::MessageParser<ChangeNewbieStatusN>(() => new ChangeNewbieStatusN());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeNewbieStatusN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 44 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeNewbieStatusN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeNewbieStatusN(ChangeNewbieStatusN other) : this() {
      isNewbie_ = other.isNewbie_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeNewbieStatusN Clone() {
      return new ChangeNewbieStatusN(this);
    }

    /// <summary>Field number for the "isNewbie" field.</summary>
    public const int IsNewbieFieldNumber = 1;
    private int isNewbie_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsNewbie {
      get { return isNewbie_; }
      set {
        isNewbie_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeNewbieStatusN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeNewbieStatusN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsNewbie != other.IsNewbie) return false;
      return true;
    }

    /// <summary>
    /// 1 when IsNewbie is 0; otherwise 1 XOR IsNewbie, so a value of 1 gives 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsNewbie != 0) hash ^= IsNewbie.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A value of 1 encodes as the two bytes 8, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsNewbie != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(IsNewbie);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsNewbie != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsNewbie);
      }
      return size;
    }

    /// <summary>
    /// Because a zero in the source is skipped, merging cannot set IsNewbie back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeNewbieStatusN other) {
      if (other == null) {
        return;
      }
      if (other.IsNewbie != 0) {
        IsNewbie = other.IsNewbie;
      }
    }

    /// <summary>
    /// Tag 8 fills IsNewbie; other tags are skipped.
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
            IsNewbie = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with no fields. Every instance equals every other, hashes to 1 and serialises to zero
  /// bytes, and parsing reads and discards whatever fields the input holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddCardPackSizeR : pb::IMessage<AddCardPackSizeR> {
    private static readonly pb::MessageParser<AddCardPackSizeR> _parser = new pb::MessageParser<AddCardPackSizeR>(() => new AddCardPackSizeR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddCardPackSizeR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 152 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[152]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddCardPackSizeR() {
    }

    /// <summary>
    /// There is nothing to copy; the result is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddCardPackSizeR(AddCardPackSizeR other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddCardPackSizeR Clone() {
      return new AddCardPackSizeR(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddCardPackSizeR);
    }

    /// <summary>
    /// With no fields to compare, any non-null AddCardPackSizeR equals this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddCardPackSizeR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching the empty WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// There is nothing to merge; only the null check remains.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddCardPackSizeR other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag goes to the default branch and is skipped, so any fields the sender includes are
    /// dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Err and ErrStr plus int32 NewCardPackSize (field 3) and Gem (field 4).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddCardPackSizeA : pb::IMessage<AddCardPackSizeA> {
    private static readonly pb::MessageParser<AddCardPackSizeA> _parser = new pb::MessageParser<AddCardPackSizeA>(() => new AddCardPackSizeA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddCardPackSizeA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 153 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[153]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddCardPackSizeA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddCardPackSizeA(AddCardPackSizeA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      newCardPackSize_ = other.newCardPackSize_;
      gem_ = other.gem_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddCardPackSizeA Clone() {
      return new AddCardPackSizeA(this);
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

    /// <summary>Field number for the "newCardPackSize" field.</summary>
    public const int NewCardPackSizeFieldNumber = 3;
    private int newCardPackSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NewCardPackSize {
      get { return newCardPackSize_; }
      set {
        newCardPackSize_ = value;
      }
    }

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 4;
    private int gem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddCardPackSizeA);
    }

    /// <summary>
    /// Four field comparisons after the null and reference checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddCardPackSizeA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (NewCardPackSize != other.NewCardPackSize) return false;
      if (Gem != other.Gem) return false;
      return true;
    }

    /// <summary>
    /// XOR of the non-default fields, starting from 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (NewCardPackSize != 0) hash ^= NewCardPackSize.GetHashCode();
      if (Gem != 0) hash ^= Gem.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 24 and 32 in field order, each omitted at its default.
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
      if (NewCardPackSize != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NewCardPackSize);
      }
      if (Gem != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Gem);
      }
    }

    /// <summary>
    /// For example, NewCardPackSize = 150 and Gem = 20 give 3 + 2 = 5 bytes, since 150 needs two
    /// varint bytes.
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
      if (NewCardPackSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewCardPackSize);
      }
      if (Gem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gem);
      }
      return size;
    }

    /// <summary>
    /// Non-default source values overwrite; default values leave this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddCardPackSizeA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.NewCardPackSize != 0) {
        NewCardPackSize = other.NewCardPackSize;
      }
      if (other.Gem != 0) {
        Gem = other.Gem;
      }
    }

    /// <summary>
    /// Four cases, for tags 8, 18, 24 and 32.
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
          case 24: {
            NewCardPackSize = input.ReadInt32();
            break;
          }
          case 32: {
            Gem = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three fields: int32 NationIndex, string Intro and int32 CanBeInviteByClan, numbered 1 to 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeRoleInfoR : pb::IMessage<ChangeRoleInfoR> {
    private static readonly pb::MessageParser<ChangeRoleInfoR> _parser = new pb::MessageParser<ChangeRoleInfoR>(() => new ChangeRoleInfoR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeRoleInfoR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 154 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[154]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeRoleInfoR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeRoleInfoR(ChangeRoleInfoR other) : this() {
      nationIndex_ = other.nationIndex_;
      intro_ = other.intro_;
      canBeInviteByClan_ = other.canBeInviteByClan_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeRoleInfoR Clone() {
      return new ChangeRoleInfoR(this);
    }

    /// <summary>Field number for the "NationIndex" field.</summary>
    public const int NationIndexFieldNumber = 1;
    private int nationIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NationIndex {
      get { return nationIndex_; }
      set {
        nationIndex_ = value;
      }
    }

    /// <summary>Field number for the "Intro" field.</summary>
    public const int IntroFieldNumber = 2;
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "canBeInviteByClan" field.</summary>
    public const int CanBeInviteByClanFieldNumber = 3;
    private int canBeInviteByClan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanBeInviteByClan {
      get { return canBeInviteByClan_; }
      set {
        canBeInviteByClan_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeRoleInfoR);
    }

    /// <summary>
    /// All three fields must match, with Intro compared ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeRoleInfoR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NationIndex != other.NationIndex) return false;
      if (Intro != other.Intro) return false;
      if (CanBeInviteByClan != other.CanBeInviteByClan) return false;
      return true;
    }

    /// <summary>
    /// Non-default fields are XORed into a starting value of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NationIndex != 0) hash ^= NationIndex.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (CanBeInviteByClan != 0) hash ^= CanBeInviteByClan.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18 and 24. A zero CanBeInviteByClan is not written, so the receiver reads 0
    /// in either case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NationIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NationIndex);
      }
      if (Intro.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Intro);
      }
      if (CanBeInviteByClan != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CanBeInviteByClan);
      }
    }

    /// <summary>
    /// For example, NationIndex = 3, Intro "hi" and CanBeInviteByClan = 1 give 2 + 4 + 2 = 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NationIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NationIndex);
      }
      if (Intro.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (CanBeInviteByClan != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CanBeInviteByClan);
      }
      return size;
    }

    /// <summary>
    /// An empty Intro in the source leaves this Intro unchanged, so merging cannot clear the text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeRoleInfoR other) {
      if (other == null) {
        return;
      }
      if (other.NationIndex != 0) {
        NationIndex = other.NationIndex;
      }
      if (other.Intro.Length != 0) {
        Intro = other.Intro;
      }
      if (other.CanBeInviteByClan != 0) {
        CanBeInviteByClan = other.CanBeInviteByClan;
      }
    }

    /// <summary>
    /// Three cases, for tags 8, 18 and 24.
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
            NationIndex = input.ReadInt32();
            break;
          }
          case 18: {
            Intro = input.ReadString();
            break;
          }
          case 24: {
            CanBeInviteByClan = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Err and ErrStr only, as fields 1 and 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeRoleInfoA : pb::IMessage<ChangeRoleInfoA> {
    private static readonly pb::MessageParser<ChangeRoleInfoA> _parser = new pb::MessageParser<ChangeRoleInfoA>(() => new ChangeRoleInfoA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeRoleInfoA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 155 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[155]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeRoleInfoA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeRoleInfoA(ChangeRoleInfoA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeRoleInfoA Clone() {
      return new ChangeRoleInfoA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeRoleInfoA);
    }

    /// <summary>
    /// Compares Err, then ErrStr.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeRoleInfoA other) {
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
    /// Writes tags 8 and 18, each omitted at its default.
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
    /// For example, Err = 2 with an empty ErrStr gives 2 bytes.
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
    /// Non-default source values overwrite this message's values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeRoleInfoA other) {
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
    /// Reads tags 8 and 18; other tags are skipped.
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
  /// Single enum field DoneBit of type TGuideBit under tag 8. EguideNone is its default and is not
  /// written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NotifyGuideBitChangeR : pb::IMessage<NotifyGuideBitChangeR> {
    private static readonly pb::MessageParser<NotifyGuideBitChangeR> _parser = new pb::MessageParser<NotifyGuideBitChangeR>(() => new NotifyGuideBitChangeR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyGuideBitChangeR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 169 in MsgReflection's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[169]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGuideBitChangeR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGuideBitChangeR(NotifyGuideBitChangeR other) : this() {
      doneBit_ = other.doneBit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGuideBitChangeR Clone() {
      return new NotifyGuideBitChangeR(this);
    }

    /// <summary>Field number for the "doneBit" field.</summary>
    public const int DoneBitFieldNumber = 1;
    /// <summary>
    /// Starts at EguideNone. The default checks below compare against that member, not against a
    /// literal number.
    /// </summary>
    private global::Msg.TGuideBit doneBit_ = global::Msg.TGuideBit.EguideNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TGuideBit DoneBit {
      get { return doneBit_; }
      set {
        doneBit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyGuideBitChangeR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyGuideBitChangeR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DoneBit != other.DoneBit) return false;
      return true;
    }

    /// <summary>
    /// 1 when DoneBit is EguideNone; otherwise 1 XOR the enum's hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DoneBit != global::Msg.TGuideBit.EguideNone) hash ^= DoneBit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 and the enum's number as a varint when DoneBit is not EguideNone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DoneBit != global::Msg.TGuideBit.EguideNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) DoneBit);
      }
    }

    /// <summary>
    /// 1 tag byte plus ComputeEnumSize of the number, when DoneBit is not EguideNone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DoneBit != global::Msg.TGuideBit.EguideNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DoneBit);
      }
      return size;
    }

    /// <summary>
    /// Copies DoneBit only when the source's value is not EguideNone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyGuideBitChangeR other) {
      if (other == null) {
        return;
      }
      if (other.DoneBit != global::Msg.TGuideBit.EguideNone) {
        DoneBit = other.DoneBit;
      }
    }

    /// <summary>
    /// Tag 8 casts the raw number into doneBit_, keeping values that have no named member.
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
            doneBit_ = (global::Msg.TGuideBit) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
