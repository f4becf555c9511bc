#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Messages
  /// <summary>
  /// Carries an item type, an item id and two lists of sacrificed ids, as fields 1 to 4. Field 1 is
  /// an enum, field 2 an int32, and fields 3 and 4 are repeated int32 lists written in packed form.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class UpgradeItemR : pb::IMessage<UpgradeItemR> {
    /// <summary>
    /// Shared by all callers; the factory gives the parser an empty instance, which is then filled
    /// from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<UpgradeItemR> _parser = new pb::MessageParser<UpgradeItemR>(() => new UpgradeItemR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpgradeItemR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 79 is this message's position in the descriptor's message list, so it must be kept
      // in step with the order of messages there, or reflection and JSON output will describe the
      // wrong type.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeItemR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeItemR(UpgradeItemR other) : this() {
      // Scalars are copied by value; both lists are cloned so that adding to or clearing the
      // copy's lists leaves the source's lists unchanged.
      type_ = other.type_;
      id_ = other.id_;
      sacrifiedItemIds_ = other.sacrifiedItemIds_.Clone();
      sacrifiedLootIds_ = other.sacrifiedLootIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeItemR Clone() {
      return new UpgradeItemR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Ehero is the default, so a message whose type is Ehero writes no field 1 at all, and a
    /// reader sees Ehero when field 1 is absent.
    /// </summary>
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

    /// <summary>Field number for the "sacrifiedItemIds" field.</summary>
    public const int SacrifiedItemIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), which makes the list be written
    /// packed. For example [1, 2, 300] becomes tag 26, length 4, then bytes for 1, 2 and the
    /// two-byte varint of 300, six bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_sacrifiedItemIds_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place; it can
    /// never be replaced or set to null.
    /// </summary>
    private readonly pbc::RepeatedField<int> sacrifiedItemIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SacrifiedItemIds {
      get { return sacrifiedItemIds_; }
    }

    /// <summary>Field number for the "sacrifiedLootIds" field.</summary>
    public const int SacrifiedLootIdsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so this list is also written packed, in the same layout
    /// as field 3.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_sacrifiedLootIds_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> sacrifiedLootIds_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SacrifiedLootIds {
      get { return sacrifiedLootIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpgradeItemR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpgradeItemR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match element by element in the same order; [1, 2] and [2, 1] make the
      // messages unequal.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if(!sacrifiedItemIds_.Equals(other.sacrifiedItemIds_)) return false;
      if(!sacrifiedLootIds_.Equals(other.sacrifiedLootIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, so equal messages always hash alike; the
      // lists are always mixed in, and an empty list gives the same hash for equal empty lists.
      int hash = 1;
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= sacrifiedItemIds_.GetHashCode();
      hash ^= sacrifiedLootIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and each scalar is skipped when it holds its default,
      // which keeps the output equal to what CalculateSize counted.
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      // An empty list writes nothing, not even its tag, so an empty list and an absent field read
      // back the same.
      sacrifiedItemIds_.WriteTo(output, _repeated_sacrifiedItemIds_codec);
      sacrifiedLootIds_.WriteTo(output, _repeated_sacrifiedLootIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each scalar costs one tag byte plus its varint; Id = 300 adds 1 + 2 = 3 bytes, and a
      // negative Id adds 1 + 10 because negative int32 values are sign-extended to ten bytes.
      int size = 0;
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += sacrifiedItemIds_.CalculateSize(_repeated_sacrifiedItemIds_codec);
      size += sacrifiedLootIds_.CalculateSize(_repeated_sacrifiedLootIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpgradeItemR other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset this message's Type or Id
      // back to the default.
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Lists are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3], and duplicates
      // are kept.
      sacrifiedItemIds_.Add(other.sacrifiedItemIds_);
      sacrifiedLootIds_.Add(other.sacrifiedLootIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the input must hold only
      // this message's bytes.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so re-serializing this message drops any
            // fields it does not know.
            input.SkipLastField();
            break;
          case 8: {
            // The cast does not check the number against the enum's members, so an unknown numeric
            // value is kept as it is.
            type_ = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          // Tag 26 is the packed form and tag 24 (field 3, wire type 0) the one-value-per-tag
          // form; both are accepted and append to the same list.
          case 26:
          case 24: {
            sacrifiedItemIds_.AddEntriesFrom(input, _repeated_sacrifiedItemIds_codec);
            break;
          }
          // Tags 34 and 32 are the packed and unpacked forms of field 4, read the same way as
          // field 3.
          case 34:
          case 32: {
            sacrifiedLootIds_.AddEntriesFrom(input, _repeated_sacrifiedLootIds_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an error code (field 1, int32) and an error text (field 2, string); the same two-field
  /// layout is repeated in AwakenHeroA and EvolveItemA.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class UpgradeItemA : pb::IMessage<UpgradeItemA> {
    private static readonly pb::MessageParser<UpgradeItemA> _parser = new pb::MessageParser<UpgradeItemA>(() => new UpgradeItemA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpgradeItemA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 80 must match this message's position in the descriptor's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeItemA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeItemA(UpgradeItemA other) : this() {
      // Strings are immutable, so copying the reference gives an independent copy in effect.
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpgradeItemA Clone() {
      return new UpgradeItemA(this);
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
    /// Starts as an empty string, so the Length checks in the methods below never meet null.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps errStr_ non-null at all
        // times; use "" to clear it.
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UpgradeItemA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpgradeItemA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // String == compares ordinally, character by character, with no culture rules.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // An empty ErrStr adds nothing to the hash, matching how it is left out of the wire output.
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An Err of 0 is not written, so a reader cannot tell a zero code from an absent one; a
      // negative Err costs eleven bytes with its tag.
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        // Tag 18 is field 2 with wire type 2, the length-prefixed form used for strings.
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
        // ComputeStringSize counts the length prefix and the UTF-8 bytes; "ok" gives 1 + 2 = 3, so
        // 4 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpgradeItemA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      // An empty ErrStr in the source leaves this message's text in place rather than clearing it.
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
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
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter; ReadString decodes the length-prefixed bytes as UTF-8.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries two int32 ids, Id as field 1 and SacrifiedId as field 2, both written as plain
  /// varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AwakenHeroR : pb::IMessage<AwakenHeroR> {
    private static readonly pb::MessageParser<AwakenHeroR> _parser = new pb::MessageParser<AwakenHeroR>(() => new AwakenHeroR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AwakenHeroR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 81 must match this message's position in the descriptor's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[81]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwakenHeroR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwakenHeroR(AwakenHeroR other) : this() {
      // Both fields are ints, so a plain copy is a full copy.
      id_ = other.id_;
      sacrifiedId_ = other.sacrifiedId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwakenHeroR Clone() {
      return new AwakenHeroR(this);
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

    /// <summary>Field number for the "sacrifiedId" field.</summary>
    public const int SacrifiedIdFieldNumber = 2;
    private int sacrifiedId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SacrifiedId {
      get { return sacrifiedId_; }
      set {
        sacrifiedId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AwakenHeroR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AwakenHeroR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both ids match; two fresh instances compare equal.
      if (Id != other.Id) return false;
      if (SacrifiedId != other.SacrifiedId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32 hashes to itself, so Id = 5 gives 1 ^ 5 = 4, and adding SacrifiedId = 5 gives 4 ^ 5
      // = 1, the same hash as an empty message; such collisions are allowed because Equals
      // decides.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SacrifiedId != 0) hash ^= SacrifiedId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 is field 2, both with wire type 0 (varint).
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (SacrifiedId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SacrifiedId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Id = 1 and SacrifiedId = 200 give (1 + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (SacrifiedId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SacrifiedId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AwakenHeroR other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // A zero SacrifiedId in the source does not clear this message's value.
      if (other.SacrifiedId != 0) {
        SacrifiedId = other.SacrifiedId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A repeated field 1 in the stream overwrites the earlier value, so the last one wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            SacrifiedId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Error code and text in the same layout and tags as UpgradeItemA: field 1 int32 under tag 8,
  /// field 2 string under tag 18.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AwakenHeroA : pb::IMessage<AwakenHeroA> {
    private static readonly pb::MessageParser<AwakenHeroA> _parser = new pb::MessageParser<AwakenHeroA>(() => new AwakenHeroA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AwakenHeroA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 82 must match this message's position in the descriptor's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[82]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwakenHeroA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwakenHeroA(AwakenHeroA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwakenHeroA Clone() {
      return new AwakenHeroA(this);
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
      return Equals(other as AwakenHeroA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AwakenHeroA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the code first, then the text ordinally; both must match.
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Only non-empty text is hashed, in step with Equals and with what is written.
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      // Skipped when empty, so an empty text and an absent field 2 read back alike.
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
        // Must stay in step with WriteTo; any field added to one must be added to the other.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AwakenHeroA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      // Overwrites only with non-empty text, so merging cannot clear ErrStr.
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
    }

    /// <summary>
    /// Reads until the input ends; tags other than 8 and 18 are skipped and lost.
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
  /// Carries an item type and an id, with the same field numbers and tags as the first two fields
  /// of UpgradeItemR, but without the sacrificed-id lists.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EvolveItemR : pb::IMessage<EvolveItemR> {
    private static readonly pb::MessageParser<EvolveItemR> _parser = new pb::MessageParser<EvolveItemR>(() => new EvolveItemR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EvolveItemR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 83 must match this message's position in the descriptor's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvolveItemR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvolveItemR(EvolveItemR other) : this() {
      // Both fields are value types, so the copy shares nothing with the source.
      type_ = other.type_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvolveItemR Clone() {
      return new EvolveItemR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Ehero is the default; a Type of Ehero is not written and is what a reader sees when field 1
    /// is missing.
    /// </summary>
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
      return Equals(other as EvolveItemR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EvolveItemR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type and Id must both match; an unset Type compares equal to an explicit Ehero.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Type and Id are mixed into the hash only when non-default, the same rule WriteTo uses.
      if (Type != global::Msg.TItemType.Ehero) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is written as its integer value under tag 8.
      if (Type != global::Msg.TItemType.Ehero) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeEnumSize sizes the enum's integer as a varint, so small enum values cost one byte
      // plus the tag.
      if (Type != global::Msg.TItemType.Ehero) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EvolveItemR other) {
      if (other == null) {
        return;
      }
      // Type is copied only when not Ehero, so merging cannot set this message's Type back to
      // Ehero.
      if (other.Type != global::Msg.TItemType.Ehero) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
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
            // Assigns the field directly with an unchecked cast, so an unknown enum number is kept
            // as read.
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
  /// Error code and text in the same layout and tags as UpgradeItemA and AwakenHeroA.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EvolveItemA : pb::IMessage<EvolveItemA> {
    private static readonly pb::MessageParser<EvolveItemA> _parser = new pb::MessageParser<EvolveItemA>(() => new EvolveItemA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EvolveItemA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 84 must match this message's position in the descriptor's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[84]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvolveItemA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvolveItemA(EvolveItemA other) : this() {
      // The copy's text can be set later without changing the source, since strings are immutable.
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvolveItemA Clone() {
      return new EvolveItemA(this);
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
      return Equals(other as EvolveItemA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EvolveItemA other) {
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
      // Err = 7 with empty text hashes to 1 ^ 7 = 6.
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Err goes first under tag 8 and ErrStr second under tag 18, in field-number order.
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
        // A text of three ASCII characters adds 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EvolveItemA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      // Only a non-empty text replaces the current one.
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
    }

    /// <summary>
    /// Fields may appear in any order and any number of times; for each scalar the last occurrence
    /// wins.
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
  /// Carries an error code, an error text and a list of AwardItem messages as fields 1 to 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SellItemsA : pb::IMessage<SellItemsA> {
    private static readonly pb::MessageParser<SellItemsA> _parser = new pb::MessageParser<SellItemsA>(() => new SellItemsA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SellItemsA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 102 must match this message's position in the descriptor's message list.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[102]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SellItemsA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SellItemsA(SellItemsA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The list is cloned so that adding or removing items on the copy leaves the source's list
      // unchanged.
      awardItems_ = other.awardItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SellItemsA Clone() {
      return new SellItemsA(this);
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

    /// <summary>Field number for the "awardItems" field.</summary>
    public const int AwardItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2; each AwardItem is written as its own tag-26 record with
    /// a length prefix, and AwardItem.Parser builds each element on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.AwardItem> _repeated_awardItems_codec
        = pb::FieldCodec.ForMessage(26, global::Msg.AwardItem.Parser);
    /// <summary>
    /// Readonly and only exposed through a getter, so callers add and remove items in place; the
    /// list itself is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.AwardItem> awardItems_ = new pbc::RepeatedField<global::Msg.AwardItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.AwardItem> AwardItems {
      get { return awardItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SellItemsA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SellItemsA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // Lists are equal only when they have the same count and each AwardItem equals the one at
      // the same index.
      if(!awardItems_.Equals(other.awardItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The list hash is always mixed in; equal lists give the same value.
      hash ^= awardItems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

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
      // Written after fields 1 and 2; an empty list writes nothing, while three items write three
      // separate tag-26 records.
      awardItems_.WriteTo(output, _repeated_awardItems_codec);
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
      // Counts, for each item, the tag byte, the length prefix and the item's own size.
      size += awardItems_.CalculateSize(_repeated_awardItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SellItemsA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      // Items from the source are appended after the current ones, with no check for duplicates.
      awardItems_.Add(other.awardItems_);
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
            Err = input.ReadInt32();
            break;
          }
          case 18: {
            ErrStr = input.ReadString();
            break;
          }
          case 26: {
            // Each tag-26 record holds one AwardItem and appends one element, so items spread
            // through the stream collect into a single list in read order.
            awardItems_.AddEntriesFrom(input, _repeated_awardItems_codec);
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
