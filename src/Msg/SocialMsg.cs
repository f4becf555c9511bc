/*
 * Defines protocol-buffer message classes. Each is a sealed pb::IMessage with private backing
 * fields, public properties and a matched set of serialization members. WriteTo encodes each
 * non-default field in ascending field-number order as a one-byte tag followed by its value.
 * CalculateSize must add up exactly the same bytes, because enclosing messages use it for their
 * length prefixes. Decoding starts from an empty instance made by the static Parser, then
 * MergeFrom(CodedInputStream) dispatches on each tag. Messages nest one another as single or
 * repeated fields, and every Descriptor indexes one shared MsgReflection descriptor list.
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
  /// Holds a long Id in field 1 and a string Name in field 2. Default values are left off the wire,
  /// so an instance with Id 0 and an empty Name serializes to zero bytes and parses back identical.
  /// The DebuggerNonUserCode attribute on each member lets a debugger step over this code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OtherRoleInfoR : pb::IMessage<OtherRoleInfoR> {
    /// <summary>
    /// One parser per type, shared by all callers. Its factory hands out a fresh empty instance,
    /// and the parsed bytes are merged into it, so every parse starts from default values.
    /// </summary>
    private static readonly pb::MessageParser<OtherRoleInfoR> _parser = new pb::MessageParser<OtherRoleInfoR>(() => new OtherRoleInfoR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OtherRoleInfoR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 45 selects this type's descriptor from the shared MsgReflection list. It must match
      // the message's position there, because ToString's JSON formatting reads field names and
      // numbers through this descriptor.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherRoleInfoR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherRoleInfoR(OtherRoleInfoR other) : this() {
      id_ = other.id_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherRoleInfoR Clone() {
      return new OtherRoleInfoR(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "not written" value, so a receiver cannot tell an explicit
    /// 0 from an absent field.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet a null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws when given null, which keeps the non-null rule on name_. Assign ""
        // to clear the name instead.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, and the typed overload returns false for
      // null. So comparing with a non-OtherRoleInfoR object is simply unequal.
      return Equals(other as OtherRoleInfoR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OtherRoleInfoR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. An all-default instance
      // therefore hashes to 1. Equal instances have equal fields, so their hashes match, which
      // keeps the type usable as a dictionary key.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OtherRoleInfoR other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField uses the wire type held in the low three bits of the last tag to
            // decide how many bytes to consume. That lets data carrying extra field numbers still
            // parse.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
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
  /// Carries an int error code in field 1, an error text in field 2, and an optional nested
  /// RoleInfo message in field 3. Presence of the nested message is tracked by null: a null
  /// reference means absent, and any instance, even an empty one, means present.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OtherRoleInfoA : pb::IMessage<OtherRoleInfoA> {
    private static readonly pb::MessageParser<OtherRoleInfoA> _parser = new pb::MessageParser<OtherRoleInfoA>(() => new OtherRoleInfoA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OtherRoleInfoA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherRoleInfoA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherRoleInfoA(OtherRoleInfoA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The nested message is cloned rather than shared, so editing the copy's RoleInfo never
      // changes the source. A null reference stays null, which keeps the field absent in the copy.
      RoleInfo = other.roleInfo_ != null ? other.RoleInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherRoleInfoA Clone() {
      return new OtherRoleInfoA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    /// <summary>
    /// An Err of 0 is not written, so a receiver reads an absent field and a zero error code as the
    /// same value.
    /// </summary>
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

    /// <summary>Field number for the "roleInfo" field.</summary>
    public const int RoleInfoFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. The setter does no null check, so assigning null is the way
    /// to clear it.
    /// </summary>
    private global::Msg.RoleInfo roleInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleInfo RoleInfo {
      get { return roleInfo_; }
      set {
        roleInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OtherRoleInfoA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OtherRoleInfoA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
      // RoleInfo.Equals. An empty RoleInfo and a null one are therefore unequal, matching their
      // different encodings.
      if (!object.Equals(RoleInfo, other.RoleInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The null check reads the backing field and the hash reads through the property; both refer
      // to the same object. An absent nested message adds nothing to the hash.
      if (roleInfo_ != null) hash ^= RoleInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Err is int32, yet negative values such as -1 are sign-extended into a ten-byte varint, so
      // this field then costs eleven bytes.
      if (Err != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      if (roleInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RoleInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The nested entry adds the tag byte plus ComputeMessageSize, which includes the length
      // prefix. A 200-byte RoleInfo body needs a two-byte prefix, so it adds 1+2+200 = 203.
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      if (roleInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OtherRoleInfoA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.roleInfo_ != null) {
        if (roleInfo_ == null) {
          roleInfo_ = new global::Msg.RoleInfo();
        }
        RoleInfo.MergeFrom(other.RoleInfo);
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
            ErrStr = input.ReadString();
            break;
          }
          case 26: {
            // Creating the instance only when it is missing means a second occurrence of field 3,
            // or a RoleInfo already present before the merge, is merged into rather than replaced.
            if (roleInfo_ == null) {
              roleInfo_ = new global::Msg.RoleInfo();
            }
            input.ReadMessage(roleInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message with no fields. It serializes to zero bytes, every non-null instance equals every
  /// other, and its hash is the constant 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PrepareReqAddFriendR : pb::IMessage<PrepareReqAddFriendR> {
    private static readonly pb::MessageParser<PrepareReqAddFriendR> _parser = new pb::MessageParser<PrepareReqAddFriendR>(() => new PrepareReqAddFriendR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PrepareReqAddFriendR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareReqAddFriendR() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so Clone returns a fresh empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareReqAddFriendR(PrepareReqAddFriendR other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareReqAddFriendR Clone() {
      return new PrepareReqAddFriendR(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PrepareReqAddFriendR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PrepareReqAddFriendR other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PrepareReqAddFriendR other) {
      if (other == null) {
        return;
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
        }
      }
    }

  }

  /// <summary>
  /// Carries a long RefreshTime in field 1 and a repeated list of RoleBriefInfo messages in field
  /// 2. The list is created with the instance and is never null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PrepareReqAddFriendA : pb::IMessage<PrepareReqAddFriendA> {
    private static readonly pb::MessageParser<PrepareReqAddFriendA> _parser = new pb::MessageParser<PrepareReqAddFriendA>(() => new PrepareReqAddFriendA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PrepareReqAddFriendA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareReqAddFriendA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareReqAddFriendA(PrepareReqAddFriendA other) : this() {
      refreshTime_ = other.refreshTime_;
      // RepeatedField.Clone also clones each message element, so the copy's entries can be edited
      // without touching the original's. It replaces the list the field initializer made.
      recommendPlayers_ = other.recommendPlayers_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareReqAddFriendA Clone() {
      return new PrepareReqAddFriendA(this);
    }

    /// <summary>Field number for the "refreshTime" field.</summary>
    public const int RefreshTimeFieldNumber = 1;
    /// <summary>
    /// A RefreshTime of 0 is not written, so 0 and absent read back the same.
    /// </summary>
    private long refreshTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefreshTime {
      get { return refreshTime_; }
      set {
        refreshTime_ = value;
      }
    }

    /// <summary>Field number for the "recommendPlayers" field.</summary>
    public const int RecommendPlayersFieldNumber = 2;
    /// <summary>
    /// The codec ties each list element to tag 18, field 2 with wire type 2, and to RoleBriefInfo's
    /// parser. WriteTo, CalculateSize and AddEntriesFrom all use this one static codec, so its tag
    /// must agree with case 18 in the parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.RoleBriefInfo> _repeated_recommendPlayers_codec
        = pb::FieldCodec.ForMessage(18, global::Msg.RoleBriefInfo.Parser);
    /// <summary>
    /// Read-only, with no setter. Callers change the contents through Add, Remove or Clear on the
    /// returned collection, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.RoleBriefInfo> recommendPlayers_ = new pbc::RepeatedField<global::Msg.RoleBriefInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.RoleBriefInfo> RecommendPlayers {
      get { return recommendPlayers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PrepareReqAddFriendA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PrepareReqAddFriendA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RefreshTime != other.RefreshTime) return false;
      // The repeated field compares element by element in order. The same entries in a different
      // order make the messages unequal.
      if(!recommendPlayers_.Equals(other.recommendPlayers_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RefreshTime != 0L) hash ^= RefreshTime.GetHashCode();
      // The list's hash is XORed in unconditionally; an empty list contributes its own empty-list
      // hash.
      hash ^= recommendPlayers_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RefreshTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RefreshTime);
      }
      // Each element is written as its own tag 18, a length prefix and the body, in list order. An
      // empty list writes nothing.
      recommendPlayers_.WriteTo(output, _repeated_recommendPlayers_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefreshTime);
      }
      // The list adds one tag byte, a length prefix and the body for each element. Two elements
      // with 5-byte bodies add 2 × (1+1+5) = 14.
      size += recommendPlayers_.CalculateSize(_repeated_recommendPlayers_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PrepareReqAddFriendA other) {
      if (other == null) {
        return;
      }
      if (other.RefreshTime != 0L) {
        RefreshTime = other.RefreshTime;
      }
      // Appends the argument's entries after the existing ones with no de-duplication. Merging the
      // same source twice doubles the list.
      recommendPlayers_.Add(other.recommendPlayers_);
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
            RefreshTime = input.ReadInt64();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 parses one element and appends it. Elements interleaved
            // with other fields in the stream still accumulate in arrival order.
            recommendPlayers_.AddEntriesFrom(input, _repeated_recommendPlayers_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single long DestId in field 1. With DestId 0 the message encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ReqAddFriendR : pb::IMessage<ReqAddFriendR> {
    private static readonly pb::MessageParser<ReqAddFriendR> _parser = new pb::MessageParser<ReqAddFriendR>(() => new ReqAddFriendR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAddFriendR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddFriendR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddFriendR(ReqAddFriendR other) : this() {
      // A single scalar, so a plain copy makes the clone fully independent.
      destId_ = other.destId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddFriendR Clone() {
      return new ReqAddFriendR(this);
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so a receiver cannot tell it from an unset DestId.
    /// </summary>
    private long destId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DestId {
      get { return destId_; }
      set {
        destId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqAddFriendR);
    }

    /// <summary>
    /// Returns false for null, true for the same reference, and otherwise compares the one field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAddFriendR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DestId != other.DestId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An instance with DestId 0 hashes to 1, the same as a freshly constructed one.
      int hash = 1;
      if (DestId != 0L) hash ^= DestId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DestId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(DestId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAddFriendR other) {
      if (other == null) {
        return;
      }
      if (other.DestId != 0L) {
        DestId = other.DestId;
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
            DestId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an int error code in field 1 and an error text in field 2. A zero code with an empty
  /// text encodes to nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ReqAddFriendA : pb::IMessage<ReqAddFriendA> {
    private static readonly pb::MessageParser<ReqAddFriendA> _parser = new pb::MessageParser<ReqAddFriendA>(() => new ReqAddFriendA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqAddFriendA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddFriendA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddFriendA(ReqAddFriendA other) : this() {
      err_ = other.err_;
      // Both fields are copied directly. The shared string reference is immutable, so the clone
      // stays independent.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddFriendA Clone() {
      return new ReqAddFriendA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    /// <summary>
    /// Default 0 is not written.
    /// </summary>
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
    /// Kept non-null by the "" initializer together with the setter's null check.
    /// </summary>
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
      return Equals(other as ReqAddFriendA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAddFriendA other) {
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
      // Default-valued fields are left out, so two default instances both hash to 1.
      int hash = 1;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAddFriendA other) {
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
  /// Carries an error code, an error text, an int Version in field 3 and an optional nested
  /// RoleBriefInfoList in field 4. A null list means the field is absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FriendListA : pb::IMessage<FriendListA> {
    private static readonly pb::MessageParser<FriendListA> _parser = new pb::MessageParser<FriendListA>(() => new FriendListA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendListA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendListA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendListA(FriendListA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      version_ = other.version_;
      // The nested list message is cloned, so the copy owns its own list. Null stays null.
      Friends = other.friends_ != null ? other.Friends.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendListA Clone() {
      return new FriendListA(this);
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

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 3;
    /// <summary>
    /// A Version of 0 is not written, so it reads back the same as absent.
    /// </summary>
    private int version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "friends" field.</summary>
    public const int FriendsFieldNumber = 4;
    /// <summary>
    /// Null marks absence. Assigning an empty RoleBriefInfoList instead makes the field present,
    /// and it is then encoded as two bytes.
    /// </summary>
    private global::Msg.RoleBriefInfoList friends_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleBriefInfoList Friends {
      get { return friends_; }
      set {
        friends_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendListA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendListA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Version != other.Version) return false;
      // Two absent lists are equal; an absent list and an empty present one are not.
      if (!object.Equals(Friends, other.Friends)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      // The nested message's hash enters only when the field is present.
      if (friends_ != null) hash ^= Friends.GetHashCode();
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
      if (Version != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Version);
      }
      if (friends_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Friends);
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
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      if (friends_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Friends);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendListA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.Version != 0) {
        Version = other.Version;
      }
      if (other.friends_ != null) {
        if (friends_ == null) {
          friends_ = new global::Msg.RoleBriefInfoList();
        }
        Friends.MergeFrom(other.Friends);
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
            ErrStr = input.ReadString();
            break;
          }
          case 24: {
            Version = input.ReadInt32();
            break;
          }
          case 34: {
            // Creating the list only when it is null means a repeated field 4 in the input merges
            // into the same nested object.
            if (friends_ == null) {
              friends_ = new global::Msg.RoleBriefInfoList();
            }
            input.ReadMessage(friends_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single optional RoleBriefInfo message in field 1. Without it, the instance encodes to
  /// zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NewFriendNotify : pb::IMessage<NewFriendNotify> {
    private static readonly pb::MessageParser<NewFriendNotify> _parser = new pb::MessageParser<NewFriendNotify>(() => new NewFriendNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NewFriendNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewFriendNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewFriendNotify(NewFriendNotify other) : this() {
      // The nested message is cloned, or left null when absent, so the copy is independent.
      NewFriend = other.newFriend_ != null ? other.NewFriend.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NewFriendNotify Clone() {
      return new NewFriendNotify(this);
    }

    /// <summary>Field number for the "newFriend" field.</summary>
    public const int NewFriendFieldNumber = 1;
    /// <summary>
    /// Null means absent. The setter accepts null to clear the field.
    /// </summary>
    private global::Msg.RoleBriefInfo newFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleBriefInfo NewFriend {
      get { return newFriend_; }
      set {
        newFriend_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NewFriendNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NewFriendNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals covers the null cases before calling RoleBriefInfo.Equals.
      if (!object.Equals(NewFriend, other.NewFriend)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (newFriend_ != null) hash ^= NewFriend.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (newFriend_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(NewFriend);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (newFriend_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewFriend);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NewFriendNotify other) {
      if (other == null) {
        return;
      }
      if (other.newFriend_ != null) {
        if (newFriend_ == null) {
          newFriend_ = new global::Msg.RoleBriefInfo();
        }
        NewFriend.MergeFrom(other.NewFriend);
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
          case 10: {
            if (newFriend_ == null) {
              newFriend_ = new global::Msg.RoleBriefInfo();
            }
            input.ReadMessage(newFriend_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single long Id in field 1. An Id of 0 encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DelFriendNotify : pb::IMessage<DelFriendNotify> {
    private static readonly pb::MessageParser<DelFriendNotify> _parser = new pb::MessageParser<DelFriendNotify>(() => new DelFriendNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DelFriendNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelFriendNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelFriendNotify(DelFriendNotify other) : this() {
      // One scalar copy is a complete clone.
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelFriendNotify Clone() {
      return new DelFriendNotify(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is omitted on the wire.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DelFriendNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DelFriendNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DelFriendNotify other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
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
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Six flat fields: two longs in fields 1 and 2, a string in field 3, a long in field 4, and ints
  /// in fields 5 and 6. It has no nested messages, so a plain field copy makes an independent
  /// clone.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatData : pb::IMessage<ChatData> {
    private static readonly pb::MessageParser<ChatData> _parser = new pb::MessageParser<ChatData>(() => new ChatData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatData(ChatData other) : this() {
      // Copies all six backing fields directly, bypassing the setters. The values came from an
      // instance that already satisfied the non-null rule for content_.
      fromId_ = other.fromId_;
      toId_ = other.toId_;
      content_ = other.content_;
      time_ = other.time_;
      dataIndex_ = other.dataIndex_;
      sendOk_ = other.sendOk_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatData Clone() {
      return new ChatData(this);
    }

    /// <summary>Field number for the "fromId" field.</summary>
    public const int FromIdFieldNumber = 1;
    /// <summary>
    /// Each numeric field below uses 0 as both default and "not written", so none of them can carry
    /// an explicit zero distinct from absence.
    /// </summary>
    private long fromId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long FromId {
      get { return fromId_; }
      set {
        fromId_ = value;
      }
    }

    /// <summary>Field number for the "toId" field.</summary>
    public const int ToIdFieldNumber = 2;
    private long toId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ToId {
      get { return toId_; }
      set {
        toId_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 3;
    /// <summary>
    /// Kept non-null by the "" initializer together with the setter's null check.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 4;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "dataIndex" field.</summary>
    public const int DataIndexFieldNumber = 5;
    private int dataIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DataIndex {
      get { return dataIndex_; }
      set {
        dataIndex_ = value;
      }
    }

    /// <summary>Field number for the "sendOk" field.</summary>
    public const int SendOkFieldNumber = 6;
    /// <summary>
    /// An int, not a bool. Any non-zero value is written, and 0 is omitted.
    /// </summary>
    private int sendOk_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SendOk {
      get { return sendOk_; }
      set {
        sendOk_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FromId != other.FromId) return false;
      if (ToId != other.ToId) return false;
      if (Content != other.Content) return false;
      if (Time != other.Time) return false;
      if (DataIndex != other.DataIndex) return false;
      if (SendOk != other.SendOk) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FromId != 0L) hash ^= FromId.GetHashCode();
      if (ToId != 0L) hash ^= ToId.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (DataIndex != 0) hash ^= DataIndex.GetHashCode();
      if (SendOk != 0) hash ^= SendOk.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FromId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(FromId);
      }
      if (ToId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ToId);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (Time != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Time);
      }
      if (DataIndex != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DataIndex);
      }
      if (SendOk != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SendOk);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FromId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FromId);
      }
      if (ToId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ToId);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (DataIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DataIndex);
      }
      if (SendOk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendOk);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatData other) {
      if (other == null) {
        return;
      }
      if (other.FromId != 0L) {
        FromId = other.FromId;
      }
      if (other.ToId != 0L) {
        ToId = other.ToId;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.DataIndex != 0) {
        DataIndex = other.DataIndex;
      }
      if (other.SendOk != 0) {
        SendOk = other.SendOk;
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
            FromId = input.ReadInt64();
            break;
          }
          case 16: {
            ToId = input.ReadInt64();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 32: {
            Time = input.ReadInt64();
            break;
          }
          case 40: {
            DataIndex = input.ReadInt32();
            break;
          }
          case 48: {
            SendOk = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional ChatData message in field 1 (tag 10). An unset Data encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatDataR : pb::IMessage<ChatDataR> {
    private static readonly pb::MessageParser<ChatDataR> _parser = new pb::MessageParser<ChatDataR>(() => new ChatDataR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatDataR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatDataR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatDataR(ChatDataR other) : this() {
      // The nested ChatData is cloned so the copy never aliases the original's message.
      Data = other.data_ != null ? other.Data.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatDataR Clone() {
      return new ChatDataR(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Null means absent. Assigning a ChatData makes the wrapper share that object until Clone is
    /// used.
    /// </summary>
    private global::Msg.ChatData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ChatData Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatDataR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatDataR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null-aware comparison that delegates to ChatData's field-by-field Equals.
      if (!object.Equals(Data, other.Data)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (data_ != null) hash ^= Data.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (data_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Data);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (data_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatDataR other) {
      if (other == null) {
        return;
      }
      if (other.data_ != null) {
        if (data_ == null) {
          data_ = new global::Msg.ChatData();
        }
        Data.MergeFrom(other.Data);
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
          case 10: {
            if (data_ == null) {
              data_ = new global::Msg.ChatData();
            }
            input.ReadMessage(data_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as ChatDataR: one optional ChatData in field 1 with tag 10. Bytes produced by one
  /// of the two types therefore parse into the other with the same content.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatDataA : pb::IMessage<ChatDataA> {
    private static readonly pb::MessageParser<ChatDataA> _parser = new pb::MessageParser<ChatDataA>(() => new ChatDataA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatDataA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatDataA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatDataA(ChatDataA other) : this() {
      // Clones the nested ChatData, or keeps null, so the copy is independent.
      Data = other.data_ != null ? other.Data.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatDataA Clone() {
      return new ChatDataA(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Null means absent. The setter accepts null.
    /// </summary>
    private global::Msg.ChatData data_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ChatData Data {
      get { return data_; }
      set {
        data_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatDataA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatDataA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages with no Data are equal; one with Data and one without are not.
      if (!object.Equals(Data, other.Data)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (data_ != null) hash ^= Data.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (data_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Data);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (data_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatDataA other) {
      if (other == null) {
        return;
      }
      if (other.data_ != null) {
        if (data_ == null) {
          data_ = new global::Msg.ChatData();
        }
        Data.MergeFrom(other.Data);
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
          case 10: {
            if (data_ == null) {
              data_ = new global::Msg.ChatData();
            }
            input.ReadMessage(data_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two long fields: RoleId in field 1 and ReqStartUnix in field 2. Both are omitted when 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RequestItem : pb::IMessage<RequestItem> {
    private static readonly pb::MessageParser<RequestItem> _parser = new pb::MessageParser<RequestItem>(() => new RequestItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestItem(RequestItem other) : this() {
      // Two scalars copied; the clone is complete.
      roleId_ = other.roleId_;
      reqStartUnix_ = other.reqStartUnix_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestItem Clone() {
      return new RequestItem(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Default 0 is not written.
    /// </summary>
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "reqStartUnix" field.</summary>
    public const int ReqStartUnixFieldNumber = 2;
    /// <summary>
    /// Default 0 is not written, so a zero ReqStartUnix and a missing one read back alike.
    /// </summary>
    private long reqStartUnix_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ReqStartUnix {
      get { return reqStartUnix_; }
      set {
        reqStartUnix_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match for equality.
      if (RoleId != other.RoleId) return false;
      if (ReqStartUnix != other.ReqStartUnix) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (ReqStartUnix != 0L) hash ^= ReqStartUnix.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleId);
      }
      if (ReqStartUnix != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ReqStartUnix);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (ReqStartUnix != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReqStartUnix);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestItem other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.ReqStartUnix != 0L) {
        ReqStartUnix = other.ReqStartUnix;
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
            RoleId = input.ReadInt64();
            break;
          }
          case 16: {
            ReqStartUnix = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines an enum Type in field 1, an optional RequestItem in field 2, an optional
  /// RoleBriefInfo in field 3, and four int parameters in fields 4 to 7. Each nested message is
  /// present only when non-null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RequestEvent : pb::IMessage<RequestEvent> {
    private static readonly pb::MessageParser<RequestEvent> _parser = new pb::MessageParser<RequestEvent>(() => new RequestEvent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestEvent(RequestEvent other) : this() {
      type_ = other.type_;
      // Both nested messages are cloned independently, and null stays null. Without this, edits to
      // the copy's ReqItem or BriefInfo would show through to the source.
      ReqItem = other.reqItem_ != null ? other.ReqItem.Clone() : null;
      BriefInfo = other.briefInfo_ != null ? other.BriefInfo.Clone() : null;
      param1_ = other.param1_;
      param2_ = other.param2_;
      param3_ = other.param3_;
      param4_ = other.param4_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestEvent Clone() {
      return new RequestEvent(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at ErtDefault. Every default check in this class compares against ErtDefault, so the
    /// initializer and those checks must name the same value, or a value not sent would read back
    /// differently on the receiving side.
    /// </summary>
    private global::Msg.TRequestType type_ = global::Msg.TRequestType.ErtDefault;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRequestType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "reqItem" field.</summary>
    public const int ReqItemFieldNumber = 2;
    /// <summary>
    /// Null means absent. Assigning an empty RequestItem makes the field present, costing two bytes
    /// on the wire.
    /// </summary>
    private global::Msg.RequestItem reqItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RequestItem ReqItem {
      get { return reqItem_; }
      set {
        reqItem_ = value;
      }
    }

    /// <summary>Field number for the "briefInfo" field.</summary>
    public const int BriefInfoFieldNumber = 3;
    /// <summary>
    /// Null means absent, following the same presence rule as ReqItem.
    /// </summary>
    private global::Msg.RoleBriefInfo briefInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleBriefInfo BriefInfo {
      get { return briefInfo_; }
      set {
        briefInfo_ = value;
      }
    }

    /// <summary>Field number for the "param1" field.</summary>
    public const int Param1FieldNumber = 4;
    /// <summary>
    /// Param1 to Param4 are plain ints whose 0 is default and omitted. The shown code gives them no
    /// further meaning.
    /// </summary>
    private int param1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    /// <summary>Field number for the "param2" field.</summary>
    public const int Param2FieldNumber = 5;
    private int param2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param2 {
      get { return param2_; }
      set {
        param2_ = value;
      }
    }

    /// <summary>Field number for the "param3" field.</summary>
    public const int Param3FieldNumber = 6;
    private int param3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param3 {
      get { return param3_; }
      set {
        param3_ = value;
      }
    }

    /// <summary>Field number for the "param4" field.</summary>
    public const int Param4FieldNumber = 7;
    private int param4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param4 {
      get { return param4_; }
      set {
        param4_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // The nested fields use null-aware comparison. The enum and the ints compare by value.
      if (!object.Equals(ReqItem, other.ReqItem)) return false;
      if (!object.Equals(BriefInfo, other.BriefInfo)) return false;
      if (Param1 != other.Param1) return false;
      if (Param2 != other.Param2) return false;
      if (Param3 != other.Param3) return false;
      if (Param4 != other.Param4) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TRequestType.ErtDefault) hash ^= Type.GetHashCode();
      if (reqItem_ != null) hash ^= ReqItem.GetHashCode();
      if (briefInfo_ != null) hash ^= BriefInfo.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      if (Param2 != 0) hash ^= Param2.GetHashCode();
      if (Param3 != 0) hash ^= Param3.GetHashCode();
      if (Param4 != 0) hash ^= Param4.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TRequestType.ErtDefault) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (reqItem_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ReqItem);
      }
      if (briefInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(BriefInfo);
      }
      if (Param1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Param1);
      }
      if (Param2 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Param2);
      }
      if (Param3 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Param3);
      }
      if (Param4 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Param4);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TRequestType.ErtDefault) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (reqItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReqItem);
      }
      if (briefInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BriefInfo);
      }
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      if (Param2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param2);
      }
      if (Param3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param3);
      }
      if (Param4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param4);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestEvent other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TRequestType.ErtDefault) {
        Type = other.Type;
      }
      if (other.reqItem_ != null) {
        if (reqItem_ == null) {
          reqItem_ = new global::Msg.RequestItem();
        }
        ReqItem.MergeFrom(other.ReqItem);
      }
      if (other.briefInfo_ != null) {
        if (briefInfo_ == null) {
          briefInfo_ = new global::Msg.RoleBriefInfo();
        }
        BriefInfo.MergeFrom(other.BriefInfo);
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
      }
      if (other.Param2 != 0) {
        Param2 = other.Param2;
      }
      if (other.Param3 != 0) {
        Param3 = other.Param3;
      }
      if (other.Param4 != 0) {
        Param4 = other.Param4;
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
            // The integer is cast to the enum without a range check. A number outside the declared
            // members is kept as is and written back unchanged by WriteTo.
            type_ = (global::Msg.TRequestType) input.ReadEnum();
            break;
          }
          case 18: {
            if (reqItem_ == null) {
              reqItem_ = new global::Msg.RequestItem();
            }
            input.ReadMessage(reqItem_);
            break;
          }
          case 26: {
            if (briefInfo_ == null) {
              briefInfo_ = new global::Msg.RoleBriefInfo();
            }
            input.ReadMessage(briefInfo_);
            break;
          }
          case 32: {
            Param1 = input.ReadInt32();
            break;
          }
          case 40: {
            Param2 = input.ReadInt32();
            break;
          }
          case 48: {
            Param3 = input.ReadInt32();
            break;
          }
          case 56: {
            Param4 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a repeated list of RequestItem messages in field 1. An empty list encodes to zero
  /// bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FriendRequestIDList : pb::IMessage<FriendRequestIDList> {
    private static readonly pb::MessageParser<FriendRequestIDList> _parser = new pb::MessageParser<FriendRequestIDList>(() => new FriendRequestIDList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendRequestIDList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendRequestIDList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendRequestIDList(FriendRequestIDList other) : this() {
      // The list clone also clones each RequestItem, so the copy's entries are independent.
      requests_ = other.requests_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendRequestIDList Clone() {
      return new FriendRequestIDList(this);
    }

    /// <summary>Field number for the "requests" field.</summary>
    public const int RequestsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. The codec's tag must match case 10 in the parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.RequestItem> _repeated_requests_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.RequestItem.Parser);
    /// <summary>
    /// Read-only and never null. Modify its contents rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.RequestItem> requests_ = new pbc::RepeatedField<global::Msg.RequestItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.RequestItem> Requests {
      get { return requests_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendRequestIDList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendRequestIDList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal items in the same order.
      if(!requests_.Equals(other.requests_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= requests_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      requests_.WriteTo(output, _repeated_requests_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += requests_.CalculateSize(_repeated_requests_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendRequestIDList other) {
      if (other == null) {
        return;
      }
      requests_.Add(other.requests_);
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
            requests_.AddEntriesFrom(input, _repeated_requests_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single int Version in field 1. Version 0 encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RequestListR : pb::IMessage<RequestListR> {
    private static readonly pb::MessageParser<RequestListR> _parser = new pb::MessageParser<RequestListR>(() => new RequestListR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestListR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestListR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestListR(RequestListR other) : this() {
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestListR Clone() {
      return new RequestListR(this);
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not written.
    /// </summary>
    private int version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestListR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestListR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Version != 0) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Version != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestListR other) {
      if (other == null) {
        return;
      }
      if (other.Version != 0) {
        Version = other.Version;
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
            Version = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an error code, an error text, an int Version in field 3, and a repeated list of
  /// RequestEvent messages in field 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RequestListA : pb::IMessage<RequestListA> {
    private static readonly pb::MessageParser<RequestListA> _parser = new pb::MessageParser<RequestListA>(() => new RequestListA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestListA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestListA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestListA(RequestListA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      version_ = other.version_;
      // The list clone also clones each RequestEvent, so the copy's nested messages are
      // independent as well.
      requests_ = other.requests_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestListA Clone() {
      return new RequestListA(this);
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

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 3;
    private int version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "requests" field.</summary>
    public const int RequestsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited, paired with RequestEvent's parser. It must match case
    /// 34 in the parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.RequestEvent> _repeated_requests_codec
        = pb::FieldCodec.ForMessage(34, global::Msg.RequestEvent.Parser);
    /// <summary>
    /// Created with the instance and never null. An empty list adds nothing to the encoding.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.RequestEvent> requests_ = new pbc::RepeatedField<global::Msg.RequestEvent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.RequestEvent> Requests {
      get { return requests_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestListA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestListA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Version != other.Version) return false;
      // Scalars compare first. The list then compares element by element, so order matters.
      if(!requests_.Equals(other.requests_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      // The list's hash is XORed in even when the list is empty.
      hash ^= requests_.GetHashCode();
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
      if (Version != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Version);
      }
      requests_.WriteTo(output, _repeated_requests_codec);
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
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      size += requests_.CalculateSize(_repeated_requests_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestListA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.Version != 0) {
        Version = other.Version;
      }
      requests_.Add(other.requests_);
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
          case 24: {
            Version = input.ReadInt32();
            break;
          }
          case 34: {
            requests_.AddEntriesFrom(input, _repeated_requests_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an enum Type in field 1, a long ReqRoleId in field 2, and an enum Opt in field 3. Each
  /// enum is omitted when equal to its initializer value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DealRequestEventR : pb::IMessage<DealRequestEventR> {
    private static readonly pb::MessageParser<DealRequestEventR> _parser = new pb::MessageParser<DealRequestEventR>(() => new DealRequestEventR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DealRequestEventR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealRequestEventR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealRequestEventR(DealRequestEventR other) : this() {
      // Three value copies make a complete clone.
      type_ = other.type_;
      reqRoleId_ = other.reqRoleId_;
      opt_ = other.opt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealRequestEventR Clone() {
      return new DealRequestEventR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at ErtDefault, the same value the default checks below compare against.
    /// </summary>
    private global::Msg.TRequestType type_ = global::Msg.TRequestType.ErtDefault;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRequestType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "reqRoleId" field.</summary>
    public const int ReqRoleIdFieldNumber = 2;
    private long reqRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ReqRoleId {
      get { return reqRoleId_; }
      set {
        reqRoleId_ = value;
      }
    }

    /// <summary>Field number for the "opt" field.</summary>
    public const int OptFieldNumber = 3;
    /// <summary>
    /// Starts at EroOpen, and every default check for Opt compares against EroOpen. Opt is
    /// therefore left off the wire whenever it equals EroOpen, and a receiver sees EroOpen for a
    /// missing field.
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
      return Equals(other as DealRequestEventR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DealRequestEventR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three values must match for equality.
      if (Type != other.Type) return false;
      if (ReqRoleId != other.ReqRoleId) return false;
      if (Opt != other.Opt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Msg.TRequestType.ErtDefault) hash ^= Type.GetHashCode();
      if (ReqRoleId != 0L) hash ^= ReqRoleId.GetHashCode();
      if (Opt != global::Msg.TRequestOpt.EroOpen) hash ^= Opt.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TRequestType.ErtDefault) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (ReqRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ReqRoleId);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Opt);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TRequestType.ErtDefault) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ReqRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReqRoleId);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Opt);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DealRequestEventR other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Msg.TRequestType.ErtDefault) {
        Type = other.Type;
      }
      if (other.ReqRoleId != 0L) {
        ReqRoleId = other.ReqRoleId;
      }
      if (other.Opt != global::Msg.TRequestOpt.EroOpen) {
        Opt = other.Opt;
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
            type_ = (global::Msg.TRequestType) input.ReadEnum();
            break;
          }
          case 16: {
            ReqRoleId = input.ReadInt64();
            break;
          }
          case 24: {
            // Writes the backing field directly. An out-of-range number is kept as an enum value
            // and is re-encoded unchanged.
            opt_ = (global::Msg.TRequestOpt) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries the same three values as DealRequestEventR, preceded by an error code and text in
  /// fields 1 and 2. Type, ReqRoleId and Opt therefore sit in fields 3 to 5 with tags 24, 32 and
  /// 40. Bytes of one type do not parse correctly as the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DealRequestEventA : pb::IMessage<DealRequestEventA> {
    private static readonly pb::MessageParser<DealRequestEventA> _parser = new pb::MessageParser<DealRequestEventA>(() => new DealRequestEventA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DealRequestEventA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealRequestEventA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealRequestEventA(DealRequestEventA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      type_ = other.type_;
      reqRoleId_ = other.reqRoleId_;
      opt_ = other.opt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealRequestEventA Clone() {
      return new DealRequestEventA(this);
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

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Starts at ErtDefault, matching the default checks used in this class.
    /// </summary>
    private global::Msg.TRequestType type_ = global::Msg.TRequestType.ErtDefault;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRequestType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "reqRoleId" field.</summary>
    public const int ReqRoleIdFieldNumber = 4;
    private long reqRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ReqRoleId {
      get { return reqRoleId_; }
      set {
        reqRoleId_ = value;
      }
    }

    /// <summary>Field number for the "opt" field.</summary>
    public const int OptFieldNumber = 5;
    /// <summary>
    /// Starts at EroOpen. Opt equal to EroOpen is not written and reads back as EroOpen.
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
      return Equals(other as DealRequestEventA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DealRequestEventA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Type != other.Type) return false;
      if (ReqRoleId != other.ReqRoleId) return false;
      if (Opt != other.Opt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields, including enums at their initializer values, add nothing.
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Type != global::Msg.TRequestType.ErtDefault) hash ^= Type.GetHashCode();
      if (ReqRoleId != 0L) hash ^= ReqRoleId.GetHashCode();
      if (Opt != global::Msg.TRequestOpt.EroOpen) hash ^= Opt.GetHashCode();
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
      if (Type != global::Msg.TRequestType.ErtDefault) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      if (ReqRoleId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ReqRoleId);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Opt);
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
      if (Type != global::Msg.TRequestType.ErtDefault) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ReqRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReqRoleId);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Opt);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DealRequestEventA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.Type != global::Msg.TRequestType.ErtDefault) {
        Type = other.Type;
      }
      if (other.ReqRoleId != 0L) {
        ReqRoleId = other.ReqRoleId;
      }
      if (other.Opt != global::Msg.TRequestOpt.EroOpen) {
        Opt = other.Opt;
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
            ErrStr = input.ReadString();
            break;
          }
          case 24: {
            type_ = (global::Msg.TRequestType) input.ReadEnum();
            break;
          }
          case 32: {
            ReqRoleId = input.ReadInt64();
            break;
          }
          case 40: {
            opt_ = (global::Msg.TRequestOpt) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single int HeadID in field 1. HeadID 0 encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SetHeadIDR : pb::IMessage<SetHeadIDR> {
    private static readonly pb::MessageParser<SetHeadIDR> _parser = new pb::MessageParser<SetHeadIDR>(() => new SetHeadIDR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetHeadIDR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetHeadIDR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetHeadIDR(SetHeadIDR other) : this() {
      headID_ = other.headID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetHeadIDR Clone() {
      return new SetHeadIDR(this);
    }

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not written, so a HeadID of 0 cannot be distinguished from an
    /// unset one.
    /// </summary>
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetHeadIDR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetHeadIDR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadID != other.HeadID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeadID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeadID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetHeadIDR other) {
      if (other == null) {
        return;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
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
            HeadID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an error code, an error text and an int HeadID in field 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SetHeadIDA : pb::IMessage<SetHeadIDA> {
    private static readonly pb::MessageParser<SetHeadIDA> _parser = new pb::MessageParser<SetHeadIDA>(() => new SetHeadIDA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetHeadIDA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetHeadIDA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetHeadIDA(SetHeadIDA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // Three value copies make a complete clone.
      headID_ = other.headID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetHeadIDA Clone() {
      return new SetHeadIDA(this);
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

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 3;
    /// <summary>
    /// Zero is the default and is not written.
    /// </summary>
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetHeadIDA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetHeadIDA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the code, the text and HeadID in turn.
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (HeadID != other.HeadID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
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
      if (HeadID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeadID);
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
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetHeadIDA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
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
            ErrStr = input.ReadString();
            break;
          }
          case 24: {
            HeadID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single bool NeedReLogin in field 1. False encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChannelBindA : pb::IMessage<ChannelBindA> {
    private static readonly pb::MessageParser<ChannelBindA> _parser = new pb::MessageParser<ChannelBindA>(() => new ChannelBindA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChannelBindA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelBindA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelBindA(ChannelBindA other) : this() {
      needReLogin_ = other.needReLogin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelBindA Clone() {
      return new ChannelBindA(this);
    }

    /// <summary>Field number for the "needReLogin" field.</summary>
    public const int NeedReLoginFieldNumber = 1;
    /// <summary>
    /// False is the default and is not written, so false and absent read back the same.
    /// </summary>
    private bool needReLogin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedReLogin {
      get { return needReLogin_; }
      set {
        needReLogin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChannelBindA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChannelBindA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NeedReLogin != other.NeedReLogin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true contributes to the hash, so an instance holding false hashes to 1.
      if (NeedReLogin != false) hash ^= NeedReLogin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NeedReLogin != false) {
        output.WriteRawTag(8);
        output.WriteBool(NeedReLogin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NeedReLogin != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChannelBindA other) {
      if (other == null) {
        return;
      }
      if (other.NeedReLogin != false) {
        NeedReLogin = other.NeedReLogin;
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
            NeedReLogin = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single string FlagName in field 1. An empty string encodes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeFlagR : pb::IMessage<ChangeFlagR> {
    private static readonly pb::MessageParser<ChangeFlagR> _parser = new pb::MessageParser<ChangeFlagR>(() => new ChangeFlagR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeFlagR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFlagR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFlagR(ChangeFlagR other) : this() {
      // The string reference is shared; strings are immutable.
      flagName_ = other.flagName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFlagR Clone() {
      return new ChangeFlagR(this);
    }

    /// <summary>Field number for the "flagName" field.</summary>
    public const int FlagNameFieldNumber = 1;
    /// <summary>
    /// Starts as "", and the setter's null check keeps it non-null.
    /// </summary>
    private string flagName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagName {
      get { return flagName_; }
      set {
        flagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeFlagR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeFlagR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the strings by ordinal value.
      if (FlagName != other.FlagName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FlagName.Length != 0) hash ^= FlagName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FlagName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FlagName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FlagName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeFlagR other) {
      if (other == null) {
        return;
      }
      if (other.FlagName.Length != 0) {
        FlagName = other.FlagName;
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
          case 10: {
            FlagName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as ChangeFlagR, one string in field 1 with tag 10, so bytes of either type parse
  /// into the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChangeFlagA : pb::IMessage<ChangeFlagA> {
    private static readonly pb::MessageParser<ChangeFlagA> _parser = new pb::MessageParser<ChangeFlagA>(() => new ChangeFlagA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeFlagA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFlagA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFlagA(ChangeFlagA other) : this() {
      // Shares the immutable string.
      flagName_ = other.flagName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeFlagA Clone() {
      return new ChangeFlagA(this);
    }

    /// <summary>Field number for the "flagName" field.</summary>
    public const int FlagNameFieldNumber = 1;
    /// <summary>
    /// Starts as "", and the setter's null check keeps it non-null.
    /// </summary>
    private string flagName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagName {
      get { return flagName_; }
      set {
        flagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeFlagA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeFlagA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FlagName != other.FlagName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FlagName.Length != 0) hash ^= FlagName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FlagName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FlagName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FlagName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeFlagA other) {
      if (other == null) {
        return;
      }
      if (other.FlagName.Length != 0) {
        FlagName = other.FlagName;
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
          case 10: {
            FlagName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a repeated list of SupportedItem messages in field 1. An empty list encodes to
  /// nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SupportedIDList : pb::IMessage<SupportedIDList> {
    private static readonly pb::MessageParser<SupportedIDList> _parser = new pb::MessageParser<SupportedIDList>(() => new SupportedIDList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupportedIDList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[147]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedIDList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedIDList(SupportedIDList other) : this() {
      // The list clone also clones each SupportedItem.
      supporters_ = other.supporters_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedIDList Clone() {
      return new SupportedIDList(this);
    }

    /// <summary>Field number for the "supporters" field.</summary>
    public const int SupportersFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. It must match case 10 in the parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.SupportedItem> _repeated_supporters_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.SupportedItem.Parser);
    /// <summary>
    /// Read-only and never null. Callers change its contents, not the field.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.SupportedItem> supporters_ = new pbc::RepeatedField<global::Msg.SupportedItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.SupportedItem> Supporters {
      get { return supporters_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportedIDList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportedIDList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when the items are equal and in the same order.
      if(!supporters_.Equals(other.supporters_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= supporters_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      supporters_.WriteTo(output, _repeated_supporters_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += supporters_.CalculateSize(_repeated_supporters_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportedIDList other) {
      if (other == null) {
        return;
      }
      supporters_.Add(other.supporters_);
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
            supporters_.AddEntriesFrom(input, _repeated_supporters_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two long fields: RoleId in field 1 and NextSupportTime in field 2. This is the same wire
  /// layout as RequestItem, so bytes from either type parse into the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SupportedItem : pb::IMessage<SupportedItem> {
    private static readonly pb::MessageParser<SupportedItem> _parser = new pb::MessageParser<SupportedItem>(() => new SupportedItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupportedItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[148]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedItem(SupportedItem other) : this() {
      // Two scalar copies make a complete clone.
      roleId_ = other.roleId_;
      nextSupportTime_ = other.nextSupportTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportedItem Clone() {
      return new SupportedItem(this);
    }

    /// <summary>Field number for the "roleId" field.</summary>
    public const int RoleIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is omitted.
    /// </summary>
    private long roleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoleId {
      get { return roleId_; }
      set {
        roleId_ = value;
      }
    }

    /// <summary>Field number for the "nextSupportTime" field.</summary>
    public const int NextSupportTimeFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is omitted, so zero and absent read back alike.
    /// </summary>
    private long nextSupportTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextSupportTime {
      get { return nextSupportTime_; }
      set {
        nextSupportTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportedItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportedItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoleId != other.RoleId) return false;
      if (NextSupportTime != other.NextSupportTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoleId != 0L) hash ^= RoleId.GetHashCode();
      if (NextSupportTime != 0L) hash ^= NextSupportTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RoleId);
      }
      if (NextSupportTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(NextSupportTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoleId);
      }
      if (NextSupportTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextSupportTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportedItem other) {
      if (other == null) {
        return;
      }
      if (other.RoleId != 0L) {
        RoleId = other.RoleId;
      }
      if (other.NextSupportTime != 0L) {
        NextSupportTime = other.NextSupportTime;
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
            RoleId = input.ReadInt64();
            break;
          }
          case 16: {
            NextSupportTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message with no fields. It encodes to zero bytes, and every instance equals every other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SupporterListR : pb::IMessage<SupporterListR> {
    private static readonly pb::MessageParser<SupporterListR> _parser = new pb::MessageParser<SupporterListR>(() => new SupporterListR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupporterListR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[149]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupporterListR() {
    }

    /// <summary>
    /// There is nothing to copy, so Clone returns a fresh empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupporterListR(SupporterListR other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupporterListR Clone() {
      return new SupporterListR(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupporterListR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupporterListR other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupporterListR other) {
      if (other == null) {
        return;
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
        }
      }
    }

  }

  /// <summary>
  /// Carries an error code, an error text, an optional nested SupportedIDList in field 3 and a
  /// repeated list of RoleBriefInfo in field 4. The nested message uses null for absence, while the
  /// list is never null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SupporterListA : pb::IMessage<SupporterListA> {
    private static readonly pb::MessageParser<SupporterListA> _parser = new pb::MessageParser<SupporterListA>(() => new SupporterListA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupporterListA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[150]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupporterListA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupporterListA(SupporterListA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The nested message is cloned or left null. The list clone below also clones each
      // RoleBriefInfo, so the copy shares no message objects with the source.
      SupportedList = other.supportedList_ != null ? other.SupportedList.Clone() : null;
      briefInfos_ = other.briefInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupporterListA Clone() {
      return new SupporterListA(this);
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

    /// <summary>Field number for the "supportedList" field.</summary>
    public const int SupportedListFieldNumber = 3;
    /// <summary>
    /// Null marks absence. An empty SupportedIDList counts as present and encodes as two bytes.
    /// </summary>
    private global::Msg.SupportedIDList supportedList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.SupportedIDList SupportedList {
      get { return supportedList_; }
      set {
        supportedList_ = value;
      }
    }

    /// <summary>Field number for the "briefInfos" field.</summary>
    public const int BriefInfosFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited. It must match case 34 in the parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.RoleBriefInfo> _repeated_briefInfos_codec
        = pb::FieldCodec.ForMessage(34, global::Msg.RoleBriefInfo.Parser);
    /// <summary>
    /// Read-only and created with the instance. Callers edit its contents.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.RoleBriefInfo> briefInfos_ = new pbc::RepeatedField<global::Msg.RoleBriefInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.RoleBriefInfo> BriefInfos {
      get { return briefInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupporterListA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupporterListA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // The nested list is compared null-aware; the repeated briefs are compared in order.
      if (!object.Equals(SupportedList, other.SupportedList)) return false;
      if(!briefInfos_.Equals(other.briefInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The nested message contributes only when present, while the list hash is always included.
      if (supportedList_ != null) hash ^= SupportedList.GetHashCode();
      hash ^= briefInfos_.GetHashCode();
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
      if (supportedList_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SupportedList);
      }
      briefInfos_.WriteTo(output, _repeated_briefInfos_codec);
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
      if (supportedList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportedList);
      }
      size += briefInfos_.CalculateSize(_repeated_briefInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupporterListA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.supportedList_ != null) {
        if (supportedList_ == null) {
          supportedList_ = new global::Msg.SupportedIDList();
        }
        SupportedList.MergeFrom(other.SupportedList);
      }
      briefInfos_.Add(other.briefInfos_);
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
            // A repeated field 3 merges into the same SupportedIDList, so its supporter entries
            // accumulate.
            if (supportedList_ == null) {
              supportedList_ = new global::Msg.SupportedIDList();
            }
            input.ReadMessage(supportedList_);
            break;
          }
          case 34: {
            briefInfos_.AddEntriesFrom(input, _repeated_briefInfos_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single long SupporterID in field 1. Zero encodes to nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ThankSupporterN : pb::IMessage<ThankSupporterN> {
    private static readonly pb::MessageParser<ThankSupporterN> _parser = new pb::MessageParser<ThankSupporterN>(() => new ThankSupporterN());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThankSupporterN> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThankSupporterN() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThankSupporterN(ThankSupporterN other) : this() {
      // One scalar copy completes the clone.
      supporterID_ = other.supporterID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThankSupporterN Clone() {
      return new ThankSupporterN(this);
    }

    /// <summary>Field number for the "supporterID" field.</summary>
    public const int SupporterIDFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not written.
    /// </summary>
    private long supporterID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SupporterID {
      get { return supporterID_; }
      set {
        supporterID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThankSupporterN);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThankSupporterN other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SupporterID != other.SupporterID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SupporterID != 0L) hash ^= SupporterID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SupporterID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SupporterID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SupporterID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SupporterID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThankSupporterN other) {
      if (other == null) {
        return;
      }
      if (other.SupporterID != 0L) {
        SupporterID = other.SupporterID;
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
            SupporterID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
