/*
 * Defines the wire messages for campaign levels, battle starts, battle activities and energy
 * purchases. Each one is a sealed class that implements the Google.Protobuf IMessage contract for
 * its own fields. Each class pairs a static MessageParser, which builds an empty instance and
 * fills it through MergeFrom(CodedInputStream), with WriteTo and CalculateSize. Those two must
 * agree byte for byte, because a parent writes a nested message's length before its body. Fields
 * left at their default (0, empty string, null, false or the enum default) are never written and
 * never copied by MergeFrom(other). CampaignData and BattleActivities hold repeated LevelData and
 * BattleActivity entries, and StartBattleA and BuyPveEnergyA each carry an optional nested Energy.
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
  /// Holds a battle ID and a star count as int32 fields 1 and 2, both written as varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LevelData : pb::IMessage<LevelData> {
    /// <summary>
    /// The factory hands out a fresh empty LevelData for each parse, so Parser.ParseFrom never
    /// changes an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<LevelData> _parser = new pb::MessageParser<LevelData>(() => new LevelData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LevelData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 95 picks this type from the message list of the Msg file descriptor. It must stay in
      // step with the order of messages in that descriptor, or reflection and the JSON text from
      // ToString would describe the wrong type.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[95]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelData() {
    }

    /// <summary>
    /// Both fields are value types, so copying them gives a fully independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelData(LevelData other) : this() {
      battleID_ = other.battleID_;
      star_ = other.star_;
    }

    /// <summary>
    /// Clone goes through the copy constructor, so it copies exactly the fields listed there. A new
    /// field must be added there as well, or clones will lose it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelData Clone() {
      return new LevelData(this);
    }

    /// <summary>Field number for the "battleID" field.</summary>
    public const int BattleIDFieldNumber = 1;
    /// <summary>
    /// Zero is the default and also stands for not set. A BattleID of 0 is never written, and a
    /// reader can't tell it apart from a missing field.
    /// </summary>
    private int battleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleID {
      get { return battleID_; }
      set {
        battleID_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 2;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any other type into null, which the typed overload answers with false.
      return Equals(other as LevelData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LevelData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, so two instances with the same BattleID and Star are equal
      // even if they were parsed from different bytes, for example bytes that held skipped unknown
      // fields.
      if (BattleID != other.BattleID) return false;
      if (Star != other.Star) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field. Equal values cancel: BattleID 3 and Star 3
      // give 1 ^ 3 ^ 3 = 1, the same hash as an empty LevelData. That is allowed, since only
      // Equals decides equality.
      int hash = 1;
      if (BattleID != 0) hash ^= BattleID.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON form of the message for logs and debugging; it is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleID != 0) {
        // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) + 0. Tag 16 below is (2
        // << 3) + 0 for Star.
        output.WriteRawTag(8);
        output.WriteInt32(BattleID);
      }
      if (Star != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Star);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleID != 0) {
        // One tag byte plus the varint length. A BattleID of 300 takes two varint bytes, so 3
        // bytes in all. A negative int32 is sign-extended and takes ten varint bytes, 11 with the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleID);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LevelData other) {
      // Merging null does nothing. Only non-zero values overwrite, so a merge can never clear a
      // field back to 0; assign the property directly for that.
      if (other == null) {
        return;
      }
      if (other.BattleID != 0) {
        BattleID = other.BattleID;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not handled below is skipped and its data dropped rather than kept for
            // writing out again. This includes a known field number sent with another wire type.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            BattleID = input.ReadInt32();
            break;
          }
          case 16: {
            Star = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one campaign: its id, per-level results as repeated LevelData, a reset time as int64, a
  /// closed flag carried as an int32 rather than a bool, and an element type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CampaignData : pb::IMessage<CampaignData> {
    private static readonly pb::MessageParser<CampaignData> _parser = new pb::MessageParser<CampaignData>(() => new CampaignData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignData(CampaignData other) : this() {
      id_ = other.id_;
      // Cloning the repeated field gives the copy its own list, so adding to or removing from one
      // CampaignData's LevelDatas doesn't change the other's list.
      levelDatas_ = other.levelDatas_.Clone();
      resetTime_ = other.resetTime_;
      isClosed_ = other.isClosed_;
      elementType_ = other.elementType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignData Clone() {
      return new CampaignData(this);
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

    /// <summary>Field number for the "levelDatas" field.</summary>
    public const int LevelDatasFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 entries. Tag 18 is (2 &lt;&lt; 3) + 2, length-delimited, so each LevelData
    /// is written as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.LevelData> _repeated_levelDatas_codec
        = pb::FieldCodec.ForMessage(18, global::Msg.LevelData.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change the list in place with Add or Clear
    /// but can never replace it or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.LevelData> levelDatas_ = new pbc::RepeatedField<global::Msg.LevelData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.LevelData> LevelDatas {
      get { return levelDatas_; }
    }

    /// <summary>Field number for the "resetTime" field.</summary>
    public const int ResetTimeFieldNumber = 3;
    private long resetTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResetTime {
      get { return resetTime_; }
      set {
        resetTime_ = value;
      }
    }

    /// <summary>Field number for the "isClosed" field.</summary>
    public const int IsClosedFieldNumber = 4;
    /// <summary>
    /// Any non-zero value is written and read back as is; nothing in this class gives meaning to
    /// particular values.
    /// </summary>
    private int isClosed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsClosed {
      get { return isClosed_; }
      set {
        isClosed_ = value;
      }
    }

    /// <summary>Field number for the "elementType" field.</summary>
    public const int ElementTypeFieldNumber = 5;
    /// <summary>
    /// Ered is the default and is never written. A reader therefore sees Ered both when it was sent
    /// and when the field was absent.
    /// </summary>
    private global::Msg.TElement elementType_ = global::Msg.TElement.Ered;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TElement ElementType {
      get { return elementType_; }
      set {
        elementType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // RepeatedField equality compares count and elements in order, so the same LevelData entries
      // in a different order make two CampaignData unequal.
      if(!levelDatas_.Equals(other.levelDatas_)) return false;
      if (ResetTime != other.ResetTime) return false;
      if (IsClosed != other.IsClosed) return false;
      if (ElementType != other.ElementType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // The list hash is mixed in even when the list is empty, unlike the scalar fields, which are
      // skipped at their default.
      hash ^= levelDatas_.GetHashCode();
      if (ResetTime != 0L) hash ^= ResetTime.GetHashCode();
      if (IsClosed != 0) hash ^= IsClosed.GetHashCode();
      if (ElementType != global::Msg.TElement.Ered) hash ^= ElementType.GetHashCode();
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
      // Writes one tagged record per entry and nothing for an empty list. Fields go out in
      // field-number order here, but the reading loop accepts them in any order.
      levelDatas_.WriteTo(output, _repeated_levelDatas_codec);
      if (ResetTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ResetTime);
      }
      if (IsClosed != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsClosed);
      }
      if (ElementType != global::Msg.TElement.Ered) {
        output.WriteRawTag(40);
        output.WriteEnum((int) ElementType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Must add exactly the bytes WriteTo emits for the list. The size and write methods are kept
      // in step field by field, since a parent message writes this size as the length prefix.
      size += levelDatas_.CalculateSize(_repeated_levelDatas_codec);
      if (ResetTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResetTime);
      }
      if (IsClosed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsClosed);
      }
      if (ElementType != global::Msg.TElement.Ered) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ElementType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignData other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Entries of other are appended, not matched by BattleID, so merging two CampaignData that
      // share a level leaves two entries for it.
      levelDatas_.Add(other.levelDatas_);
      if (other.ResetTime != 0L) {
        ResetTime = other.ResetTime;
      }
      if (other.IsClosed != 0) {
        IsClosed = other.IsClosed;
      }
      if (other.ElementType != global::Msg.TElement.Ered) {
        ElementType = other.ElementType;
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds entries, so LevelData records spread across the
            // stream, even between other fields, all end up in the list in arrival order.
            levelDatas_.AddEntriesFrom(input, _repeated_levelDatas_codec);
            break;
          }
          case 24: {
            ResetTime = input.ReadInt64();
            break;
          }
          case 32: {
            IsClosed = input.ReadInt32();
            break;
          }
          case 40: {
            // Written to the backing field through a plain cast with no range check. A number that
            // TElement doesn't name is kept and is written back out unchanged.
            elementType_ = (global::Msg.TElement) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a battle id as int32 and a support role id as int64.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class StartBattleR : pb::IMessage<StartBattleR> {
    private static readonly pb::MessageParser<StartBattleR> _parser = new pb::MessageParser<StartBattleR>(() => new StartBattleR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartBattleR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[97]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartBattleR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartBattleR(StartBattleR other) : this() {
      battleId_ = other.battleId_;
      supportRoleId_ = other.supportRoleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartBattleR Clone() {
      return new StartBattleR(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    private int battleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "supportRoleId" field.</summary>
    public const int SupportRoleIdFieldNumber = 2;
    /// <summary>
    /// Stored as int64 and written with WriteInt64 under tag 16, so values beyond the int32 range
    /// survive the round trip.
    /// </summary>
    private long supportRoleId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SupportRoleId {
      get { return supportRoleId_; }
      set {
        supportRoleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartBattleR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartBattleR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      if (SupportRoleId != other.SupportRoleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BattleId != 0) hash ^= BattleId.GetHashCode();
      // long.GetHashCode folds the upper and lower 32 bits together, so the full 64-bit id affects
      // the hash.
      if (SupportRoleId != 0L) hash ^= SupportRoleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BattleId);
      }
      if (SupportRoleId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(SupportRoleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleId);
      }
      if (SupportRoleId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SupportRoleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartBattleR other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0) {
        BattleId = other.BattleId;
      }
      if (other.SupportRoleId != 0L) {
        SupportRoleId = other.SupportRoleId;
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
            BattleId = input.ReadInt32();
            break;
          }
          case 16: {
            SupportRoleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an error code, an error text and an optional nested Energy. Energy stays null unless
  /// field 3 was read or the property was assigned.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class StartBattleA : pb::IMessage<StartBattleA> {
    private static readonly pb::MessageParser<StartBattleA> _parser = new pb::MessageParser<StartBattleA>(() => new StartBattleA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartBattleA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartBattleA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartBattleA(StartBattleA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // Energy is deep-copied through its own Clone and null stays null, so the copy never shares
      // the nested message with the source.
      Energy = other.energy_ != null ? other.Energy.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartBattleA Clone() {
      return new StartBattleA(this);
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
    /// Starts as the empty string rather than null, so the ErrStr.Length checks below never meet
    /// null.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, keeping the non-null rule; assign an
        // empty string to clear the field.
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "energy" field.</summary>
    public const int EnergyFieldNumber = 3;
    private global::Msg.Energy energy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Energy Energy {
      get { return energy_; }
      set {
        // Unlike ErrStr, Energy accepts null, which drops the nested message from the output.
        energy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StartBattleA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartBattleA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // object.Equals handles null on either side and otherwise calls Energy's own Equals, so two
      // instances that both lack Energy compare equal on that field.
      if (!object.Equals(Energy, other.Energy)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Length is tested instead of comparing with the empty string, since the setter and the
      // reader both keep ErrStr non-null.
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (energy_ != null) hash ^= Energy.GetHashCode();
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
      // An empty ErrStr counts as unset and is never written. Tag 18 is field 2, length-delimited.
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      if (energy_ != null) {
        // Tag 26 is (3 << 3) + 2. WriteMessage writes Energy's size first and then its fields, so
        // Energy's CalculateSize must match what its WriteTo emits.
        output.WriteRawTag(26);
        output.WriteMessage(Energy);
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
      if (energy_ != null) {
        // ComputeMessageSize covers both the length prefix and the nested body, so only the one
        // tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Energy);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartBattleA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.energy_ != null) {
        // A present Energy is merged field by field into ours, which is created on demand, rather
        // than replacing it. Non-default fields of other.Energy win and the rest of ours stay.
        if (energy_ == null) {
          energy_ = new global::Msg.Energy();
        }
        Energy.MergeFrom(other.Energy);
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
            // If field 3 appears twice, the second record is merged into the instance built for
            // the first, as protobuf requires for embedded messages.
            if (energy_ == null) {
              energy_ = new global::Msg.Energy();
            }
            input.ReadMessage(energy_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one activity entry: a campaign id, a next time as int64, a status enum and a bool
  /// close flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BattleActivity : pb::IMessage<BattleActivity> {
    private static readonly pb::MessageParser<BattleActivity> _parser = new pb::MessageParser<BattleActivity>(() => new BattleActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[103]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleActivity(BattleActivity other) : this() {
      campaignId_ = other.campaignId_;
      nextTime_ = other.nextTime_;
      status_ = other.status_;
      isCloseForever_ = other.isCloseForever_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleActivity Clone() {
      return new BattleActivity(this);
    }

    /// <summary>Field number for the "Campaign_id" field.</summary>
    public const int CampaignIdFieldNumber = 1;
    private int campaignId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignId {
      get { return campaignId_; }
      set {
        campaignId_ = value;
      }
    }

    /// <summary>Field number for the "NextTime" field.</summary>
    public const int NextTimeFieldNumber = 2;
    private long nextTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextTime {
      get { return nextTime_; }
      set {
        nextTime_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// EasWaiting is the default status and is never written, so an absent status reads back as
    /// EasWaiting.
    /// </summary>
    private global::Msg.TActivityStatus status_ = global::Msg.TActivityStatus.EasWaiting;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TActivityStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "IsCloseForever" field.</summary>
    public const int IsCloseForeverFieldNumber = 4;
    private bool isCloseForever_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCloseForever {
      get { return isCloseForever_; }
      set {
        isCloseForever_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CampaignId != other.CampaignId) return false;
      if (NextTime != other.NextTime) return false;
      if (Status != other.Status) return false;
      if (IsCloseForever != other.IsCloseForever) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CampaignId != 0) hash ^= CampaignId.GetHashCode();
      if (NextTime != 0L) hash ^= NextTime.GetHashCode();
      if (Status != global::Msg.TActivityStatus.EasWaiting) hash ^= Status.GetHashCode();
      // Only a true flag is hashed; the same default check guards writing, sizing and merging
      // below.
      if (IsCloseForever != false) hash ^= IsCloseForever.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CampaignId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CampaignId);
      }
      if (NextTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(NextTime);
      }
      if (Status != global::Msg.TActivityStatus.EasWaiting) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (IsCloseForever != false) {
        output.WriteRawTag(32);
        // Tag 32 is field 4 as a varint. A bool takes one varint byte, 1 for true.
        output.WriteBool(IsCloseForever);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CampaignId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignId);
      }
      if (NextTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextTime);
      }
      if (Status != global::Msg.TActivityStatus.EasWaiting) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (IsCloseForever != false) {
        // A true bool always costs one tag byte plus one value byte, so no size helper is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleActivity other) {
      if (other == null) {
        return;
      }
      if (other.CampaignId != 0) {
        CampaignId = other.CampaignId;
      }
      if (other.NextTime != 0L) {
        NextTime = other.NextTime;
      }
      if (other.Status != global::Msg.TActivityStatus.EasWaiting) {
        Status = other.Status;
      }
      if (other.IsCloseForever != false) {
        // Because only true is merged, MergeFrom(other) can set IsCloseForever but never clear it
        // back to false.
        IsCloseForever = other.IsCloseForever;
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
            CampaignId = input.ReadInt32();
            break;
          }
          case 16: {
            // Read with ReadInt64 to match WriteInt64. Changing either side to another integer
            // encoding, such as sint64, would make the two disagree on the bytes.
            NextTime = input.ReadInt64();
            break;
          }
          case 24: {
            // As with ElementType, the number read is cast into TActivityStatus without checking
            // that it is a named value.
            status_ = (global::Msg.TActivityStatus) input.ReadEnum();
            break;
          }
          case 32: {
            IsCloseForever = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a list of BattleActivity entries as its only field, repeated field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BattleActivities : pb::IMessage<BattleActivities> {
    private static readonly pb::MessageParser<BattleActivities> _parser = new pb::MessageParser<BattleActivities>(() => new BattleActivities());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleActivities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[104]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleActivities() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleActivities(BattleActivities other) : this() {
      datas_ = other.datas_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleActivities Clone() {
      return new BattleActivities(this);
    }

    /// <summary>Field number for the "datas" field.</summary>
    public const int DatasFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) + 2, so each BattleActivity goes out as its own length-prefixed
    /// record under field 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.BattleActivity> _repeated_datas_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.BattleActivity.Parser);
    private readonly pbc::RepeatedField<global::Msg.BattleActivity> datas_ = new pbc::RepeatedField<global::Msg.BattleActivity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.BattleActivity> Datas {
      get { return datas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleActivities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleActivities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!datas_.Equals(other.datas_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= datas_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty BattleActivities serialises to zero bytes and
      // CalculateSize returns 0.
      datas_.WriteTo(output, _repeated_datas_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += datas_.CalculateSize(_repeated_datas_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleActivities other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries; entries with the same CampaignId are neither matched nor
      // replaced.
      datas_.Add(other.datas_);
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
            datas_.AddEntriesFrom(input, _repeated_datas_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only an id. An id of 0 leaves the message empty on the wire, zero bytes long.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BuyPveEnergyR : pb::IMessage<BuyPveEnergyR> {
    private static readonly pb::MessageParser<BuyPveEnergyR> _parser = new pb::MessageParser<BuyPveEnergyR>(() => new BuyPveEnergyR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyPveEnergyR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[105]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyPveEnergyR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyPveEnergyR(BuyPveEnergyR other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyPveEnergyR Clone() {
      return new BuyPveEnergyR(this);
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
      return Equals(other as BuyPveEnergyR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyPveEnergyR other) {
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
      if (Id != 0) hash ^= Id.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyPveEnergyR other) {
      if (other == null) {
        return;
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
          // Only field 1 is read; everything else in the stream falls to the default case and is
          // skipped.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an error code and text, an id, a gem count and an optional nested Energy, in fields 1
  /// to 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BuyPveEnergyA : pb::IMessage<BuyPveEnergyA> {
    private static readonly pb::MessageParser<BuyPveEnergyA> _parser = new pb::MessageParser<BuyPveEnergyA>(() => new BuyPveEnergyA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyPveEnergyA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[106]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyPveEnergyA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyPveEnergyA(BuyPveEnergyA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      id_ = other.id_;
      gem_ = other.gem_;
      Energy = other.energy_ != null ? other.Energy.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyPveEnergyA Clone() {
      return new BuyPveEnergyA(this);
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

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 4;
    /// <summary>
    /// A gem count of 0 is not written, so a reader can't tell a zero count from a missing one.
    /// </summary>
    private int gem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    /// <summary>Field number for the "energy" field.</summary>
    public const int EnergyFieldNumber = 5;
    private global::Msg.Energy energy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Energy Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuyPveEnergyA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyPveEnergyA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Id != other.Id) return false;
      if (Gem != other.Gem) return false;
      if (!object.Equals(Energy, other.Energy)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Gem != 0) hash ^= Gem.GetHashCode();
      if (energy_ != null) hash ^= Energy.GetHashCode();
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
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
      if (Gem != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Gem);
      }
      if (energy_ != null) {
        // Tag 42 is (5 << 3) + 2, the length-delimited form of field 5, with Energy's size written
        // before its body.
        output.WriteRawTag(42);
        output.WriteMessage(Energy);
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
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Gem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gem);
      }
      if (energy_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Energy);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyPveEnergyA other) {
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
      if (other.Gem != 0) {
        Gem = other.Gem;
      }
      // Same field-by-field merge of Energy as in StartBattleA: an existing Energy is kept and
      // updated, not replaced.
      if (other.energy_ != null) {
        if (energy_ == null) {
          energy_ = new global::Msg.Energy();
        }
        Energy.MergeFrom(other.Energy);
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
            Id = input.ReadInt32();
            break;
          }
          case 32: {
            Gem = input.ReadInt32();
            break;
          }
          case 42: {
            // Created the first time field 5 is seen and reused for later records, so several
            // Energy records in one stream merge into one object.
            if (energy_ == null) {
              energy_ = new global::Msg.Energy();
            }
            input.ReadMessage(energy_);
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
