/*
 * Holds a protocol buffers message of twelve scalar role fields (numbers, two strings, two enums)
 * and moves it between objects and the proto3 wire format. WriteTo and CalculateSize walk the
 * fields in field-number order and skip any field still at its default, so an all-default message
 * encodes to zero bytes. MergeFrom(CodedInputStream) reverses this by dispatching on each tag, and
 * MergeFrom(RoleBriefInfo) overlays only the non-default fields of another instance. Equals,
 * GetHashCode and the copy constructor all cover the same twelve fields, so a new field has to be
 * added to every one of them to keep them consistent.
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
  ///1.获取角色简要信息
  /// </summary>
  public sealed class RoleBriefInfo : pb::IMessage<RoleBriefInfo> {
    /// <summary>
    /// A single shared parser whose factory returns a fresh empty instance for each parse, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<RoleBriefInfo> _parser = new pb::MessageParser<RoleBriefInfo>(() => new RoleBriefInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfo(RoleBriefInfo other) : this() {
      // A field-by-field copy; the two strings are shared by reference, which is harmless because
      // .NET strings are immutable and this type has no nested or repeated fields.
      verison_ = other.verison_;
      id_ = other.id_;
      headID_ = other.headID_;
      name_ = other.name_;
      level_ = other.level_;
      status_ = other.status_;
      title_ = other.title_;
      lastLogoutTime_ = other.lastLogoutTime_;
      clanID_ = other.clanID_;
      clanTag_ = other.clanTag_;
      headLv_ = other.headLv_;
      headAwakenLv_ = other.headAwakenLv_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleBriefInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the file-level reflection data, so the index
      // has to match this message's place in that data.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleBriefInfo Clone() {
      // Clone goes through the copy constructor, so the result is independent of this instance for
      // every field.
      return new RoleBriefInfo(this);
    }

    /// <summary>Field number for the "verison" field.</summary>
    public const int VerisonFieldNumber = 1;
    private int verison_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Verison {
      get { return verison_; }
      set {
        verison_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 3;
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// String fields start as "" rather than null, so Length checks elsewhere can run without a
    /// null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected here (CheckNotNull throws ArgumentNullException), which keeps the
        // invariant that Name is never null; the ClanTag setter does the same.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 5;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 6;
    /// <summary>
    /// Enum fields default to their zero member, and that member is treated as "unset" by WriteTo,
    /// CalculateSize, MergeFrom and GetHashCode.
    /// </summary>
    private global::Msg.TRoleStatus status_ = global::Msg.TRoleStatus.TRoleNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRoleStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 7;
    private global::Msg.TClanTitle title_ = global::Msg.TClanTitle.CtNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TClanTitle Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "lastLogoutTime" field.</summary>
    public const int LastLogoutTimeFieldNumber = 8;
    private long lastLogoutTime_;
    /// <summary>
    ///最后登出时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastLogoutTime {
      get { return lastLogoutTime_; }
      set {
        lastLogoutTime_ = value;
      }
    }

    /// <summary>Field number for the "clanID" field.</summary>
    public const int ClanIDFieldNumber = 9;
    private long clanID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClanID {
      get { return clanID_; }
      set {
        clanID_ = value;
      }
    }

    /// <summary>Field number for the "clanTag" field.</summary>
    public const int ClanTagFieldNumber = 10;
    private string clanTag_ = "";
    /// <summary>
    ///工会简称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClanTag {
      get { return clanTag_; }
      set {
        clanTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headLv" field.</summary>
    public const int HeadLvFieldNumber = 11;
    private int headLv_;
    /// <summary>
    ///头像等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadLv {
      get { return headLv_; }
      set {
        headLv_ = value;
      }
    }

    /// <summary>Field number for the "headAwakenLv" field.</summary>
    public const int HeadAwakenLvFieldNumber = 12;
    private int headAwakenLv_;
    /// <summary>
    ///头像觉醒等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadAwakenLv {
      get { return headAwakenLv_; }
      set {
        headAwakenLv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleBriefInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleBriefInfo other) {
      // A null argument, including a non-RoleBriefInfo passed through Equals(object) and turned
      // into null by the as cast, is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, default-valued ones included, so two messages are equal exactly
      // when all twelve values match; string != compares by content.
      if (Verison != other.Verison) return false;
      if (Id != other.Id) return false;
      if (HeadID != other.HeadID) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Status != other.Status) return false;
      if (Title != other.Title) return false;
      if (LastLogoutTime != other.LastLogoutTime) return false;
      if (ClanID != other.ClanID) return false;
      if (ClanTag != other.ClanTag) return false;
      if (HeadLv != other.HeadLv) return false;
      if (HeadAwakenLv != other.HeadAwakenLv) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default field is XORed into the seed of 1; skipping defaults still agrees with
      // Equals because equal messages have the same set of defaults.
      int hash = 1;
      if (Verison != 0) hash ^= Verison.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      // Name.Length is safe without a null check because the setter never stores null.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Status != global::Msg.TRoleStatus.TRoleNone) hash ^= Status.GetHashCode();
      if (Title != global::Msg.TClanTitle.CtNone) hash ^= Title.GetHashCode();
      if (LastLogoutTime != 0L) hash ^= LastLogoutTime.GetHashCode();
      if (ClanID != 0L) hash ^= ClanID.GetHashCode();
      if (ClanTag.Length != 0) hash ^= ClanTag.GetHashCode();
      if (HeadLv != 0) hash ^= HeadLv.GetHashCode();
      if (HeadAwakenLv != 0) hash ^= HeadAwakenLv.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at their default value are omitted; for example, Verison = 0 writes nothing, and a
      // reader that sees no field 1 leaves its own value at 0.
      if (Verison != 0) {
        // A raw tag is the field number shifted left by three and ORed with the wire type; 8 is
        // field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Verison);
      }
      if (Id != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
      if (HeadID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeadID);
      }
      if (Name.Length != 0) {
        // 34 is field 4 with wire type 2 (length-delimited): (4 << 3) | 2; tag 82 for ClanTag is
        // (10 << 3) | 2 in the same way.
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (Status != global::Msg.TRoleStatus.TRoleNone) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Status);
      }
      if (Title != global::Msg.TClanTitle.CtNone) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Title);
      }
      if (LastLogoutTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(LastLogoutTime);
      }
      if (ClanID != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(ClanID);
      }
      if (ClanTag.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ClanTag);
      }
      if (HeadLv != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(HeadLv);
      }
      if (HeadAwakenLv != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(HeadAwakenLv);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, since callers use it to size buffers or length
      // prefixes before writing.
      int size = 0;
      if (Verison != 0) {
        // The leading 1 is the tag byte; every field number here is at most 15, so each tag fits
        // in one varint byte. For example, Verison = 150 costs 1 + 2 = 3 bytes, and a negative
        // int32 costs 1 + 10 because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Verison);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Name = "abc" adds 1
        // + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Status != global::Msg.TRoleStatus.TRoleNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Title != global::Msg.TClanTitle.CtNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Title);
      }
      if (LastLogoutTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastLogoutTime);
      }
      if (ClanID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClanID);
      }
      if (ClanTag.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClanTag);
      }
      if (HeadLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadLv);
      }
      if (HeadAwakenLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadAwakenLv);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleBriefInfo other) {
      // Merging null does nothing, and this instance is left unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to its default: if
      // this.Level is 5 and other.Level is 0, Level stays 5.
      if (other.Verison != 0) {
        Verison = other.Verison;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Status != global::Msg.TRoleStatus.TRoleNone) {
        Status = other.Status;
      }
      if (other.Title != global::Msg.TClanTitle.CtNone) {
        Title = other.Title;
      }
      if (other.LastLogoutTime != 0L) {
        LastLogoutTime = other.LastLogoutTime;
      }
      if (other.ClanID != 0L) {
        ClanID = other.ClanID;
      }
      if (other.ClanTag.Length != 0) {
        ClanTag = other.ClanTag;
      }
      if (other.HeadLv != 0) {
        HeadLv = other.HeadLv;
      }
      if (other.HeadAwakenLv != 0) {
        HeadAwakenLv = other.HeadAwakenLv;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a later value for the same
      // tag overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, and known fields sent with a different wire type, are skipped and not
            // kept, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            Verison = input.ReadInt32();
            break;
          }
          case 16: {
            Id = input.ReadInt64();
            break;
          }
          case 24: {
            HeadID = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            // The enum is cast straight from the wire integer without a range check, so a number
            // with no named member is stored as it is.
            status_ = (global::Msg.TRoleStatus) input.ReadEnum();
            break;
          }
          case 56: {
            title_ = (global::Msg.TClanTitle) input.ReadEnum();
            break;
          }
          case 64: {
            LastLogoutTime = input.ReadInt64();
            break;
          }
          case 72: {
            ClanID = input.ReadInt64();
            break;
          }
          case 82: {
            // ReadString goes through the ClanTag setter; it returns a non-null string, so the
            // null check there does not fail.
            ClanTag = input.ReadString();
            break;
          }
          case 88: {
            HeadLv = input.ReadInt32();
            break;
          }
          case 96: {
            HeadAwakenLv = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
