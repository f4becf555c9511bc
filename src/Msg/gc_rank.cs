/*
 * Defines four protobuf message classes. RankItem holds one ranked entry, and GetRankingInfoR
 * holds an area type, a rank type, a sub-type and an integer parameter. GetRankingInfoA holds an
 * error code and text, a list of RankItem, one standalone RankItem and a rank change, while
 * ChannelBindR holds two strings. Every class works the same way: CalculateSize sizes the message,
 * WriteTo emits the non-default fields in field-number order, MergeFrom(CodedInputStream) reads
 * tags until the stream yields 0, and MergeFrom(other) overlays another instance's non-default
 * fields. A zero, an empty string, the first enum member or a null sub-message is never written,
 * so a reader cannot tell that value from an absent field. GetRankingInfoA depends on RankItem's
 * Parser, Clone and MergeFrom for its list and its single entry.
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
  /// A flat message with eight fields numbered 1 to 8, all int32, int64 or string, so every value
  /// travels as a varint or as length-prefixed UTF-8.
  /// </summary>
  public sealed class RankItem : pb::IMessage<RankItem> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty RankItem that MergeFrom then
    /// fills, and GetRankingInfoA's list codec parses each entry through it.
    /// </summary>
    private static readonly pb::MessageParser<RankItem> _parser = new pb::MessageParser<RankItem>(() => new RankItem());
    /// <summary>
    /// Field numbers fix the wire tags as (number &lt;&lt; 3) | wire type, so RankNo's tag is 1
    /// &lt;&lt; 3 | 0 = 8; changing a number here also requires changing the matching literal tags
    /// below.
    /// </summary>
    public const int RankNoFieldNumber = 1;
    private int rankNo_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNo {
      get { return rankNo_; }
      set {
        rankNo_ = value;
      }
    }

    /// <summary>
    /// Id is the only 64-bit field; its tag is 2 &lt;&lt; 3 | 0 = 16, and it is read and written
    /// with the Int64 calls.
    /// </summary>
    public const int IdFieldNumber = 2;
    private long id_ = default(long);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int HeadIDFieldNumber = 3;
    private int headID_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    /// <summary>
    /// Strings use wire type 2 (length-delimited), so Name's tag is 4 &lt;&lt; 3 | 2 = 34.
    /// </summary>
    public const int NameFieldNumber = 4;
    private string name_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so name_ is never null; GetHashCode,
        // WriteTo and CalculateSize read Name.Length without a null check because of this.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GuildNameFieldNumber = 5;
    private string guildName_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ScoreFieldNumber = 6;
    private int score_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    public const int FlagNameFieldNumber = 7;
    private string flagName_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagName {
      get { return flagName_; }
      set {
        flagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int LevelFieldNumber = 8;
    private int level_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankItem() {
    }

    /// <summary>
    /// Copies all eight fields; strings are immutable in .NET, so sharing the references between
    /// the two instances is enough for Clone to give an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankItem(RankItem other) : this() {
      rankNo_ = other.rankNo_;
      id_ = other.id_;
      headID_ = other.headID_;
      name_ = other.name_;
      guildName_ = other.guildName_;
      score_ = other.score_;
      flagName_ = other.flagName_;
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes the shared file descriptor's message list; the index has to match this message's
      // position there, and the classes below use the next consecutive indexes.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankItem Clone() {
      return new RankItem(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankItem);
    }

    /// <summary>
    /// Value equality over all eight fields; string fields compare ordinally through the !=
    /// operator, so "A" and "a" differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RankNo != other.RankNo) return false;
      if (Id != other.Id) return false;
      if (HeadID != other.HeadID) return false;
      if (Name != other.Name) return false;
      if (GuildName != other.GuildName) return false;
      if (Score != other.Score) return false;
      if (FlagName != other.FlagName) return false;
      if (Level != other.Level) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so two
    /// messages that are Equal always produce the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RankNo != 0) hash ^= RankNo.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (FlagName.Length != 0) hash ^= FlagName.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logging or debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are emitted in ascending field-number order and defaults are skipped; for example,
    /// RankNo = 5 with every other field at default yields the two bytes 08 05.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RankNo != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RankNo);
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
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GuildName);
      }
      if (Score != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Score);
      }
      if (FlagName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(FlagName);
      }
      if (Level != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Level);
      }
    }

    /// <summary>
    /// Each tag here fits in one varint byte (all are below 128), hence the 1 + payload; Name =
    /// "abc" counts 1 + (1 length byte + 3) = 5, and a negative int32 is sign-extended to a 10-byte
    /// varint, so RankNo = -1 adds 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNo);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (FlagName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagName);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    /// <summary>
    /// A null argument leaves this instance unchanged; because only non-default values are copied,
    /// merging can never reset a field back to 0 or "".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankItem other) {
      if (other == null) {
        return;
      }
      if (other.RankNo != 0) {
        RankNo = other.RankNo;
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
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.FlagName.Length != 0) {
        FlagName = other.FlagName;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of the input or of an enclosing length limit; when
    /// a field appears twice, the later value overwrites the earlier one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed here are skipped and not stored, so re-serializing a parsed RankItem
          // drops any fields this class does not define.
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankNo = input.ReadInt32();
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
          case 42: {
            GuildName = input.ReadString();
            break;
          }
          case 48: {
            Score = input.ReadInt32();
            break;
          }
          case 58: {
            FlagName = input.ReadString();
            break;
          }
          case 64: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries three enum selectors plus one int32; each enum's default is its first named member,
  /// and that member stands in for "unset" just as 0 does for integers.
  /// </summary>
  public sealed class GetRankingInfoR : pb::IMessage<GetRankingInfoR> {
    private static readonly pb::MessageParser<GetRankingInfoR> _parser = new pb::MessageParser<GetRankingInfoR>(() => new GetRankingInfoR());
    public const int AreaTypeFieldNumber = 1;
    /// <summary>
    /// Rat_Local is the default, so a message with AreaType == Rat_Local writes nothing for field 1
    /// and still parses back to Rat_Local.
    /// </summary>
    private global::Msg.TRankAreaType areaType_ = global::Msg.TRankAreaType.Rat_Local;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRankAreaType AreaType {
      get { return areaType_; }
      set {
        areaType_ = value;
      }
    }

    public const int RankTypeFieldNumber = 2;
    private global::Msg.TRankType rankType_ = global::Msg.TRankType.Rt_Pvp;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRankType RankType {
      get { return rankType_; }
      set {
        rankType_ = value;
      }
    }

    public const int RankSubTypeFieldNumber = 3;
    private global::Msg.TRankSubType rankSubType_ = global::Msg.TRankSubType.Rst_Defualt;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TRankSubType RankSubType {
      get { return rankSubType_; }
      set {
        rankSubType_ = value;
      }
    }

    public const int Param1FieldNumber = 4;
    private int param1_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Param1 {
      get { return param1_; }
      set {
        param1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRankingInfoR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRankingInfoR(GetRankingInfoR other) : this() {
      areaType_ = other.areaType_;
      rankType_ = other.rankType_;
      rankSubType_ = other.rankSubType_;
      param1_ = other.param1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetRankingInfoR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRankingInfoR Clone() {
      return new GetRankingInfoR(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetRankingInfoR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetRankingInfoR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AreaType != other.AreaType) return false;
      if (RankType != other.RankType) return false;
      if (RankSubType != other.RankSubType) return false;
      if (Param1 != other.Param1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Compares against the named default members rather than 0, matching the rules used by
      // WriteTo and MergeFrom.
      if (AreaType != global::Msg.TRankAreaType.Rat_Local) hash ^= AreaType.GetHashCode();
      if (RankType != global::Msg.TRankType.Rt_Pvp) hash ^= RankType.GetHashCode();
      if (RankSubType != global::Msg.TRankSubType.Rst_Defualt) hash ^= RankSubType.GetHashCode();
      if (Param1 != 0) hash ^= Param1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Enums are written as their int value in a varint, tag 1 << 3 | 0 = 8; RankType and
      // RankSubType follow the same pattern with tags 16 and 24.
      if (AreaType != global::Msg.TRankAreaType.Rat_Local) {
        output.WriteRawTag(8);
        output.WriteEnum((int) AreaType);
      }
      if (RankType != global::Msg.TRankType.Rt_Pvp) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RankType);
      }
      if (RankSubType != global::Msg.TRankSubType.Rst_Defualt) {
        output.WriteRawTag(24);
        output.WriteEnum((int) RankSubType);
      }
      if (Param1 != 0) {
        // Param1 is field 4 as a plain varint, so its tag is 4 << 3 | 0 = 32.
        output.WriteRawTag(32);
        output.WriteInt32(Param1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AreaType != global::Msg.TRankAreaType.Rat_Local) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AreaType);
      }
      if (RankType != global::Msg.TRankType.Rt_Pvp) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankType);
      }
      if (RankSubType != global::Msg.TRankSubType.Rst_Defualt) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RankSubType);
      }
      if (Param1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Param1);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values are copied, so merging cannot reset an enum back to its default
    /// member or Param1 back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetRankingInfoR other) {
      if (other == null) {
        return;
      }
      if (other.AreaType != global::Msg.TRankAreaType.Rat_Local) {
        AreaType = other.AreaType;
      }
      if (other.RankType != global::Msg.TRankType.Rt_Pvp) {
        RankType = other.RankType;
      }
      if (other.RankSubType != global::Msg.TRankSubType.Rst_Defualt) {
        RankSubType = other.RankSubType;
      }
      if (other.Param1 != 0) {
        Param1 = other.Param1;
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
            // Casts the raw int straight into the enum field; a C# enum cast does not check the
            // value, so an unlisted number is kept as-is and written back unchanged.
            areaType_ = (global::Msg.TRankAreaType) input.ReadEnum();
            break;
          }
          case 16: {
            rankType_ = (global::Msg.TRankType) input.ReadEnum();
            break;
          }
          case 24: {
            rankSubType_ = (global::Msg.TRankSubType) input.ReadEnum();
            break;
          }
          case 32: {
            Param1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an error pair, a repeated RankItem list (field 3), an optional RankItem (field 4) and an
  /// int32 change value (field 5); the list and the sub-message are the only parts with nested
  /// sizing and merging.
  /// </summary>
  public sealed class GetRankingInfoA : pb::IMessage<GetRankingInfoA> {
    private static readonly pb::MessageParser<GetRankingInfoA> _parser = new pb::MessageParser<GetRankingInfoA>(() => new GetRankingInfoA());
    public const int ErrFieldNumber = 1;
    private int err_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Err {
      get { return err_; }
      set {
        err_ = value;
      }
    }

    public const int ErrStrFieldNumber = 2;
    private string errStr_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RankListFieldNumber = 3;
    /// <summary>
    /// The codec writes each list element as its own record with tag 3 &lt;&lt; 3 | 2 = 26,
    /// followed by a length prefix and then the RankItem bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.RankItem> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(26, global::Msg.RankItem.Parser);
    /// <summary>
    /// The list has no setter and is never null; callers add and remove entries through the
    /// RankList property instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.RankItem> rankList_ = new pbc::RepeatedField<global::Msg.RankItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.RankItem> RankList {
      get { return rankList_; }
    }

    public const int SelfInfoFieldNumber = 4;
    /// <summary>
    /// A null here means field 4 is absent; the setter accepts null, which clears the field and
    /// keeps it out of WriteTo and CalculateSize.
    /// </summary>
    private global::Msg.RankItem selfInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RankItem SelfInfo {
      get { return selfInfo_; }
      set {
        selfInfo_ = value;
      }
    }

    public const int SelfRankChangeFieldNumber = 5;
    private int selfRankChange_ = default(int);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelfRankChange {
      get { return selfRankChange_; }
      set {
        selfRankChange_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRankingInfoA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRankingInfoA(GetRankingInfoA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // RepeatedField.Clone deep-clones message elements, so the copy's list and its RankItem
      // entries are independent of the source.
      rankList_ = other.rankList_.Clone();
      // Cloned only when present, so a null SelfInfo stays null in the copy.
      SelfInfo = other.selfInfo_ != null ? other.SelfInfo.Clone() : null;
      selfRankChange_ = other.selfRankChange_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetRankingInfoA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRankingInfoA Clone() {
      return new GetRankingInfoA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetRankingInfoA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetRankingInfoA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // The list comparison is element by element and in order, so the same items in a different
      // order are not equal.
      if(!rankList_.Equals(other.rankList_)) return false;
      // object.Equals returns true when both are null and false when only one is, before it calls
      // RankItem.Equals.
      if (!object.Equals(SelfInfo, other.SelfInfo)) return false;
      if (SelfRankChange != other.SelfRankChange) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The list hash is always mixed in, even when the list is empty, which stays consistent with
      // Equals treating two empty lists as equal.
      hash ^= rankList_.GetHashCode();
      if (selfInfo_ != null) hash ^= SelfInfo.GetHashCode();
      if (SelfRankChange != 0) hash ^= SelfRankChange.GetHashCode();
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
      // Writes one tag-26 record per item and nothing for an empty list, so the list's position
      // among the fields follows the field-number order.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (selfInfo_ != null) {
        output.WriteRawTag(34);
        // WriteMessage writes SelfInfo's size as a length prefix and then its fields, with tag 4
        // << 3 | 2 = 34.
        output.WriteMessage(SelfInfo);
      }
      if (SelfRankChange != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SelfRankChange);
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
      // Each element costs tag + length prefix + body; two items of 5 bytes each add 2 × (1 + 1 +
      // 5) = 14.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (selfInfo_ != null) {
        // ComputeMessageSize already includes the length prefix, so only the one tag byte is added
        // here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelfInfo);
      }
      if (SelfRankChange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfRankChange);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetRankingInfoA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      // Appends rather than replaces: merging a reply with 3 items into one with 2 gives 5, and
      // duplicate entries are kept.
      rankList_.Add(other.rankList_);
      if (other.selfInfo_ != null) {
        // SelfInfo is created only when needed and then merged field by field, so fields set here
        // but default in other survive the merge.
        if (selfInfo_ == null) {
          selfInfo_ = new global::Msg.RankItem();
        }
        SelfInfo.MergeFrom(other.SelfInfo);
      }
      if (other.SelfRankChange != 0) {
        SelfRankChange = other.SelfRankChange;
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
            // Appends the decoded RankItem for each tag-26 record, so items arrive in wire order
            // after any that were already in the list.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 merge into the same RankItem instead of replacing
            // it, in line with protobuf's rule for embedded messages.
            if (selfInfo_ == null) {
              selfInfo_ = new global::Msg.RankItem();
            }
            input.ReadMessage(selfInfo_);
            break;
          }
          case 40: {
            // SelfRankChange is field 5 as a varint, tag 5 << 3 | 0 = 40; a negative change costs
            // 10 payload bytes, as with any negative int32.
            SelfRankChange = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two string fields, ChannelType (1) and ChannelToken (2), with tags 1 &lt;&lt; 3 | 2 = 10 and 2
  /// &lt;&lt; 3 | 2 = 18; both setters reject null, so the fields hold either text or "".
  /// </summary>
  public sealed class ChannelBindR : pb::IMessage<ChannelBindR> {
    private static readonly pb::MessageParser<ChannelBindR> _parser = new pb::MessageParser<ChannelBindR>(() => new ChannelBindR());
    public const int ChannelTypeFieldNumber = 1;
    private string channelType_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelType {
      get { return channelType_; }
      set {
        channelType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ChannelTokenFieldNumber = 2;
    private string channelToken_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelToken {
      get { return channelToken_; }
      set {
        channelToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelBindR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelBindR(ChannelBindR other) : this() {
      // Strings are immutable, so copying the references gives Clone a fully independent copy.
      channelType_ = other.channelType_;
      channelToken_ = other.channelToken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChannelBindR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelBindR Clone() {
      return new ChannelBindR(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChannelBindR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChannelBindR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal comparison through string !=, so tokens that differ only in case are not equal.
      if (ChannelType != other.ChannelType) return false;
      if (ChannelToken != other.ChannelToken) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChannelType.Length != 0) hash ^= ChannelType.GetHashCode();
      if (ChannelToken.Length != 0) hash ^= ChannelToken.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty string counts as unset and is skipped; ChannelType = "" and ChannelToken = ""
      // serialize to zero bytes.
      if (ChannelType.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ChannelType);
      }
      if (ChannelToken.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ChannelToken);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChannelType.Length != 0) {
        // ChannelType = "qq" counts 1 tag byte + 1 length byte + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelType);
      }
      if (ChannelToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelToken);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChannelBindR other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so merging cannot clear an existing ChannelType or
      // ChannelToken.
      if (other.ChannelType.Length != 0) {
        ChannelType = other.ChannelType;
      }
      if (other.ChannelToken.Length != 0) {
        ChannelToken = other.ChannelToken;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags 10 and 18 until ReadTag returns 0; other fields are skipped and discarded, and
      // a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ChannelType = input.ReadString();
            break;
          }
          case 18: {
            ChannelToken = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
