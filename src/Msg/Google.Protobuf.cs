/*
 * Defines three protobuf messages in the Msg namespace. EndBattleR is a request carrying twelve
 * int32 battle statistics. EndBattleA is its reply, with an error code and text, battle results, a
 * list of Item rewards and a level-up value. SellItemsR is a request naming one item type and a
 * list of int ids. Each class writes itself with WriteTo, sizes itself with CalculateSize and
 * reads with MergeFrom(CodedInputStream), and these three must agree on the same tags. Fields at
 * their default (0, empty string, TItemType.Card or an empty list) are neither written nor merged
 * over existing values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Msg {

  /// <summary>
  ///* 请求 巅峰对决结算 
  /// </summary>
  public sealed class EndBattleR : pb::IMessage<EndBattleR> {
    /// <summary>
    /// Shared parser whose factory builds a fresh EndBattleR for each parse, so parsed messages do
    /// not share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<EndBattleR> _parser = new pb::MessageParser<EndBattleR>(() => new EndBattleR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndBattleR() {
    }

    /// <summary>
    /// Copy constructor behind Clone; every field is an int, so copying the twelve backing fields
    /// gives an independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndBattleR(EndBattleR other) : this() {
      battleId_ = other.battleId_;
      win_ = other.win_;
      roundNums_ = other.roundNums_;
      lootCardNums_ = other.lootCardNums_;
      avgCombo_ = other.avgCombo_;
      seconds_ = other.seconds_;
      teamAtk_ = other.teamAtk_;
      teamDef_ = other.teamDef_;
      teamCardNums_ = other.teamCardNums_;
      teamCarTotalStar_ = other.teamCarTotalStar_;
      allyAtk_ = other.allyAtk_;
      allyDef_ = other.allyDef_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EndBattleR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 99 picks this message's descriptor from the Msg file descriptor by position, so it
      // must stay in step with the order of messages in that descriptor; otherwise reflection and
      // JSON output describe the wrong type.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[99]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a separate instance through the copy constructor, so later changes to the clone
    /// leave this message untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndBattleR Clone() {
      return new EndBattleR(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    /// <summary>
    /// Zero is this field's default, as for every int here: a zero value is never written to the
    /// wire, so a receiver cannot tell an explicit 0 from an absent field.
    /// </summary>
    private int battleId_;
    /// <summary>
    ///* 战斗 Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 2;
    private int win_;
    /// <summary>
    ///* 是否胜利
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "roundNums" field.</summary>
    public const int RoundNumsFieldNumber = 3;
    private int roundNums_;
    /// <summary>
    ///* 回合数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundNums {
      get { return roundNums_; }
      set {
        roundNums_ = value;
      }
    }

    /// <summary>Field number for the "lootCardNums" field.</summary>
    public const int LootCardNumsFieldNumber = 4;
    private int lootCardNums_;
    /// <summary>
    ///* 掉落卡牌数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LootCardNums {
      get { return lootCardNums_; }
      set {
        lootCardNums_ = value;
      }
    }

    /// <summary>Field number for the "avgCombo" field.</summary>
    public const int AvgComboFieldNumber = 5;
    private int avgCombo_;
    /// <summary>
    ///* 平均连击数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AvgCombo {
      get { return avgCombo_; }
      set {
        avgCombo_ = value;
      }
    }

    /// <summary>Field number for the "seconds" field.</summary>
    public const int SecondsFieldNumber = 6;
    private int seconds_;
    /// <summary>
    ///* 总时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Seconds {
      get { return seconds_; }
      set {
        seconds_ = value;
      }
    }

    /// <summary>Field number for the "teamAtk" field.</summary>
    public const int TeamAtkFieldNumber = 7;
    private int teamAtk_;
    /// <summary>
    ///* 队伍攻击力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamAtk {
      get { return teamAtk_; }
      set {
        teamAtk_ = value;
      }
    }

    /// <summary>Field number for the "teamDef" field.</summary>
    public const int TeamDefFieldNumber = 8;
    private int teamDef_;
    /// <summary>
    ///* 队伍防御力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamDef {
      get { return teamDef_; }
      set {
        teamDef_ = value;
      }
    }

    /// <summary>Field number for the "teamCardNums" field.</summary>
    public const int TeamCardNumsFieldNumber = 9;
    private int teamCardNums_;
    /// <summary>
    ///* 队伍卡牌总数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamCardNums {
      get { return teamCardNums_; }
      set {
        teamCardNums_ = value;
      }
    }

    /// <summary>Field number for the "teamCarTotalStar" field.</summary>
    public const int TeamCarTotalStarFieldNumber = 10;
    private int teamCarTotalStar_;
    /// <summary>
    ///* 队伍星级总数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TeamCarTotalStar {
      get { return teamCarTotalStar_; }
      set {
        teamCarTotalStar_ = value;
      }
    }

    /// <summary>Field number for the "allyAtk" field.</summary>
    public const int AllyAtkFieldNumber = 11;
    private int allyAtk_;
    /// <summary>
    ///* 友方总攻击力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllyAtk {
      get { return allyAtk_; }
      set {
        allyAtk_ = value;
      }
    }

    /// <summary>Field number for the "allyDef" field.</summary>
    public const int AllyDefFieldNumber = 12;
    private int allyDef_;
    /// <summary>
    ///* 友方总防御力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AllyDef {
      get { return allyDef_; }
      set {
        allyDef_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object that is not an EndBattleR into null, which the typed overload
      // reports as unequal.
      return Equals(other as EndBattleR);
    }

    /// <summary>
    /// The reference checks come first: null is never equal, and the same instance is equal without
    /// any field comparison.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EndBattleR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field by value; the order affects only how early a mismatch returns, not
      // the result.
      if (BattleId != other.BattleId) return false;
      if (Win != other.Win) return false;
      if (RoundNums != other.RoundNums) return false;
      if (LootCardNums != other.LootCardNums) return false;
      if (AvgCombo != other.AvgCombo) return false;
      if (Seconds != other.Seconds) return false;
      if (TeamAtk != other.TeamAtk) return false;
      if (TeamDef != other.TeamDef) return false;
      if (TeamCardNums != other.TeamCardNums) return false;
      if (TeamCarTotalStar != other.TeamCarTotalStar) return false;
      if (AllyAtk != other.AllyAtk) return false;
      if (AllyDef != other.AllyDef) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero field, so an all-default message hashes to 1 and
      // equal messages hash equally. Values can cancel: BattleId = 5 and Win = 5 give 1 ^ 5 ^ 5 =
      // 1, the same as an empty message.
      int hash = 1;
      if (BattleId != 0) hash ^= BattleId.GetHashCode();
      if (Win != 0) hash ^= Win.GetHashCode();
      if (RoundNums != 0) hash ^= RoundNums.GetHashCode();
      if (LootCardNums != 0) hash ^= LootCardNums.GetHashCode();
      if (AvgCombo != 0) hash ^= AvgCombo.GetHashCode();
      if (Seconds != 0) hash ^= Seconds.GetHashCode();
      if (TeamAtk != 0) hash ^= TeamAtk.GetHashCode();
      if (TeamDef != 0) hash ^= TeamDef.GetHashCode();
      if (TeamCardNums != 0) hash ^= TeamCardNums.GetHashCode();
      if (TeamCarTotalStar != 0) hash ^= TeamCarTotalStar.GetHashCode();
      if (AllyAtk != 0) hash ^= AllyAtk.GetHashCode();
      if (AllyDef != 0) hash ^= AllyDef.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the protobuf JsonFormatter, which reads the
      // field layout from Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by a varint.
    /// The tag is the field number shifted left three bits with wire type 0, so field 1 gives 8 and
    /// field 12 gives 96. An all-zero message writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BattleId);
      }
      if (Win != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Win);
      }
      if (RoundNums != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RoundNums);
      }
      if (LootCardNums != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LootCardNums);
      }
      if (AvgCombo != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AvgCombo);
      }
      if (Seconds != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Seconds);
      }
      if (TeamAtk != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TeamAtk);
      }
      if (TeamDef != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TeamDef);
      }
      if (TeamCardNums != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TeamCardNums);
      }
      if (TeamCarTotalStar != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TeamCarTotalStar);
      }
      if (AllyAtk != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(AllyAtk);
      }
      if (AllyDef != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(AllyDef);
      }
    }

    /// <summary>
    /// Must predict exactly the bytes WriteTo produces, so a field added to one needs the same
    /// condition here. The 1 counts the single tag byte, which is enough because field numbers up
    /// to 15 encode in one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0) {
        // ComputeInt32Size gives the varint length: BattleId = 300 takes 2 bytes, so this adds 3.
        // A negative int32 is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleId);
      }
      if (Win != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Win);
      }
      if (RoundNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundNums);
      }
      if (LootCardNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LootCardNums);
      }
      if (AvgCombo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvgCombo);
      }
      if (Seconds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Seconds);
      }
      if (TeamAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamAtk);
      }
      if (TeamDef != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamDef);
      }
      if (TeamCardNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamCardNums);
      }
      if (TeamCarTotalStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TeamCarTotalStar);
      }
      if (AllyAtk != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllyAtk);
      }
      if (AllyDef != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllyDef);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field only when other holds a non-zero value, so merging cannot reset a field
    /// to 0. A null other leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EndBattleR other) {
      if (other == null) {
        return;
      }
      if (other.BattleId != 0) {
        BattleId = other.BattleId;
      }
      if (other.Win != 0) {
        Win = other.Win;
      }
      if (other.RoundNums != 0) {
        RoundNums = other.RoundNums;
      }
      if (other.LootCardNums != 0) {
        LootCardNums = other.LootCardNums;
      }
      if (other.AvgCombo != 0) {
        AvgCombo = other.AvgCombo;
      }
      if (other.Seconds != 0) {
        Seconds = other.Seconds;
      }
      if (other.TeamAtk != 0) {
        TeamAtk = other.TeamAtk;
      }
      if (other.TeamDef != 0) {
        TeamDef = other.TeamDef;
      }
      if (other.TeamCardNums != 0) {
        TeamCardNums = other.TeamCardNums;
      }
      if (other.TeamCarTotalStar != 0) {
        TeamCarTotalStar = other.TeamCarTotalStar;
      }
      if (other.AllyAtk != 0) {
        AllyAtk = other.AllyAtk;
      }
      if (other.AllyDef != 0) {
        AllyDef = other.AllyDef;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If the same tag appears
      // twice, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped rather than kept for re-serialization. This
            // covers fields this class does not know and known numbers arriving with another wire
            // type.
            input.SkipLastField();
            break;
          // Each case tag is the field number times 8 (varint wire type), matching the tags
          // WriteTo emits.
          case 8: {
            BattleId = input.ReadInt32();
            break;
          }
          case 16: {
            Win = input.ReadInt32();
            break;
          }
          case 24: {
            RoundNums = input.ReadInt32();
            break;
          }
          case 32: {
            LootCardNums = input.ReadInt32();
            break;
          }
          case 40: {
            AvgCombo = input.ReadInt32();
            break;
          }
          case 48: {
            Seconds = input.ReadInt32();
            break;
          }
          case 56: {
            TeamAtk = input.ReadInt32();
            break;
          }
          case 64: {
            TeamDef = input.ReadInt32();
            break;
          }
          case 72: {
            TeamCardNums = input.ReadInt32();
            break;
          }
          case 80: {
            TeamCarTotalStar = input.ReadInt32();
            break;
          }
          case 88: {
            AllyAtk = input.ReadInt32();
            break;
          }
          case 96: {
            AllyDef = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///* 巅峰对决结算返回
  /// </summary>
  public sealed class EndBattleA : pb::IMessage<EndBattleA> {
    private static readonly pb::MessageParser<EndBattleA> _parser = new pb::MessageParser<EndBattleA>(() => new EndBattleA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndBattleA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndBattleA(EndBattleA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      battleId_ = other.battleId_;
      starNums_ = other.starNums_;
      expDelta_ = other.expDelta_;
      // The reward list is cloned rather than shared, so adding to or removing from the copy's
      // AwardItems leaves the original list as it was.
      awardItems_ = other.awardItems_.Clone();
      levelUp_ = other.levelUp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EndBattleA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 100 is the descriptor position right after EndBattleR's and follows the same
      // ordering rule.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[100]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EndBattleA Clone() {
      return new EndBattleA(this);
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
    /// Starts as the empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom need no null test.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // Throws ArgumentNullException for null, which keeps errStr_ non-null; to clear the text,
        // assign an empty string.
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 3;
    private int battleId_;
    /// <summary>
    ///* 战斗 Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    /// <summary>Field number for the "starNums" field.</summary>
    public const int StarNumsFieldNumber = 4;
    private int starNums_;
    /// <summary>
    ///* 战斗获得的星星数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StarNums {
      get { return starNums_; }
      set {
        starNums_ = value;
      }
    }

    /// <summary>Field number for the "expDelta" field.</summary>
    public const int ExpDeltaFieldNumber = 5;
    private int expDelta_;
    /// <summary>
    ///* 经验变动量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExpDelta {
      get { return expDelta_; }
      set {
        expDelta_ = value;
      }
    }

    /// <summary>Field number for the "awardItems" field.</summary>
    public const int AwardItemsFieldNumber = 6;
    /// <summary>
    /// Codec for the repeated Item field. 50 is field 6 with wire type 2 (length-delimited), and
    /// each element is read with Item.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Item> _repeated_awardItems_codec
        = pb::FieldCodec.ForMessage(50, global::Msg.Item.Parser);
    /// <summary>
    /// Readonly and exposed through a getter only, so it is never null and callers change the
    /// rewards in place through AwardItems.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.Item> awardItems_ = new pbc::RepeatedField<global::Msg.Item>();
    /// <summary>
    ///* 奖励
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Item> AwardItems {
      get { return awardItems_; }
    }

    /// <summary>Field number for the "levelUp" field.</summary>
    public const int LevelUpFieldNumber = 7;
    private int levelUp_;
    /// <summary>
    ///* 升级 用于播放升级特效
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelUp {
      get { return levelUp_; }
      set {
        levelUp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EndBattleA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EndBattleA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // Strings compare by value here, so two distinct instances with the same text match.
      if (ErrStr != other.ErrStr) return false;
      if (BattleId != other.BattleId) return false;
      if (StarNums != other.StarNums) return false;
      if (ExpDelta != other.ExpDelta) return false;
      // RepeatedField equality compares the count and then each element in order, so the same
      // rewards in a different order make the messages unequal.
      if(!awardItems_.Equals(other.awardItems_)) return false;
      if (LevelUp != other.LevelUp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // An empty ErrStr is skipped just like a zero int, so the empty-string default leaves the
      // hash unchanged.
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (BattleId != 0) hash ^= BattleId.GetHashCode();
      if (StarNums != 0) hash ^= StarNums.GetHashCode();
      if (ExpDelta != 0) hash ^= ExpDelta.GetHashCode();
      // The list hash is always XORed in, even for an empty list, unlike the scalar fields.
      hash ^= awardItems_.GetHashCode();
      if (LevelUp != 0) hash ^= LevelUp.GetHashCode();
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
      // Tag 18 is field 2 with wire type 2; WriteString emits the UTF-8 byte length as a varint
      // and then the bytes.
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      if (BattleId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BattleId);
      }
      if (StarNums != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(StarNums);
      }
      if (ExpDelta != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ExpDelta);
      }
      // Writes one tag-50 record per Item, each a length prefix plus the item's bytes; an empty
      // list writes nothing. It sits between fields 5 and 7 to keep ascending order.
      awardItems_.WriteTo(output, _repeated_awardItems_codec);
      if (LevelUp != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(LevelUp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        // ComputeStringSize already includes the length prefix, so an ErrStr of 3 ASCII characters
        // adds 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      if (BattleId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleId);
      }
      if (StarNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarNums);
      }
      if (ExpDelta != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpDelta);
      }
      // Adds the tag, the length prefix and the body size for every Item in the list.
      size += awardItems_.CalculateSize(_repeated_awardItems_codec);
      if (LevelUp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelUp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EndBattleA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      // ErrStr is replaced only by a non-empty string, so merging cannot clear existing error
      // text.
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.BattleId != 0) {
        BattleId = other.BattleId;
      }
      if (other.StarNums != 0) {
        StarNums = other.StarNums;
      }
      if (other.ExpDelta != 0) {
        ExpDelta = other.ExpDelta;
      }
      // Rewards are appended, not replaced: merging a message with two items into one holding
      // three leaves five.
      awardItems_.Add(other.awardItems_);
      if (other.LevelUp != 0) {
        LevelUp = other.LevelUp;
      }
    }

    /// <summary>
    /// Follows the same loop as EndBattleR: unknown tags are skipped, a repeated scalar tag keeps
    /// the last value, and reward records are appended.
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
            // The decoded string goes through the ErrStr setter and its null check.
            ErrStr = input.ReadString();
            break;
          }
          case 24: {
            BattleId = input.ReadInt32();
            break;
          }
          case 32: {
            StarNums = input.ReadInt32();
            break;
          }
          case 40: {
            ExpDelta = input.ReadInt32();
            break;
          }
          case 50: {
            // Each tag-50 record parses one Item and appends it, so items spread across the input
            // accumulate in arrival order.
            awardItems_.AddEntriesFrom(input, _repeated_awardItems_codec);
            break;
          }
          case 56: {
            LevelUp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request pairing one TItemType with a list of int ids; unlike the battle messages it holds an
  /// enum and a packed repeated int field.
  /// </summary>
  public sealed class SellItemsR : pb::IMessage<SellItemsR> {
    private static readonly pb::MessageParser<SellItemsR> _parser = new pb::MessageParser<SellItemsR>(() => new SellItemsR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SellItemsR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SellItemsR(SellItemsR other) : this() {
      type_ = other.type_;
      // Ids are cloned so the copy's list can change without touching the original.
      ids_ = other.ids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SellItemsR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[101]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SellItemsR Clone() {
      return new SellItemsR(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// TItemType.Card is treated as this field's default. It is never written, it is what a reader
    /// sees when the field is absent, and MergeFrom never copies it over another type.
    /// </summary>
    private global::Msg.TItemType type_ = global::Msg.TItemType.Card;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TItemType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "ids" field.</summary>
    public const int IdsFieldNumber = 2;
    /// <summary>
    /// 18 is field 2 with wire type 2, so ids are written packed: one tag, one byte-length prefix,
    /// then the varints back to back. The ids 1, 2, 300 write 18, 4, 1, 2, 172, 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_ids_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and never null; callers fill it in place through Ids.
    /// </summary>
    private readonly pbc::RepeatedField<int> ids_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Ids {
      get { return ids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SellItemsR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SellItemsR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Ids compare in order, so [1, 2] and [2, 1] are different requests.
      if(!ids_.Equals(other.ids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum follows the same skip-the-default rule as the int fields, with Card as the
      // skipped value.
      if (Type != global::Msg.TItemType.Card) hash ^= Type.GetHashCode();
      hash ^= ids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Msg.TItemType.Card) {
        output.WriteRawTag(8);
        // The enum goes on the wire as its int value, a varint under tag 8.
        output.WriteEnum((int) Type);
      }
      // An empty id list writes nothing, not even a tag.
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Msg.TItemType.Card) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      // The packed size counts the tag, the length prefix and each id's varint length, giving 6
      // for the 1, 2, 300 example.
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SellItemsR other) {
      if (other == null) {
        return;
      }
      // A Card in other counts as unset, so it never replaces a different type already held here.
      if (other.Type != global::Msg.TItemType.Card) {
        Type = other.Type;
      }
      // Ids from other are appended after the existing ones, and duplicates are kept.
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
          case 8: {
            // The wire int is cast without a range check, so a value with no TItemType member is
            // kept as a bare number.
            Type = (global::Msg.TItemType) input.ReadEnum();
            break;
          }
          // Both encodings of field 2 are accepted. Tag 18 is the packed form this class writes
          // and tag 16 is a single unpacked varint; AddEntriesFrom handles either and appends to
          // ids_.
          case 18:
          case 16: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
