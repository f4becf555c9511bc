/*
 * Defines two Protocol Buffers message types in the Msg namespace: RoleInfo, a flat record of a
 * role's numeric counters, two strings and four nested messages, and SettingUploadR, which wraps
 * one Settings message. Both follow the same cycle: a static parser builds a fresh instance and
 * fills it through MergeFrom(CodedInputStream), CalculateSize and WriteTo produce the proto3 wire
 * form, and Clone, Equals and GetHashCode work on field values. Fields holding their default
 * (zero, empty string or null) are not written, not counted in the size and not copied by
 * MergeFrom of another instance, so on the wire a default value and an absent field look the same.
 * Nested messages are held by reference, deep-copied by the copy constructor and merged
 * recursively everywhere else.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Msg {
    /// <summary>
    /// Holds one role's state as 22 fields numbered 1 to 5 and 7 to 23. Each property setter stores
    /// its value as given; only the two string setters reject null.
    /// </summary>
    public sealed class RoleInfo : pb::IMessage<RoleInfo> {
        /// <summary>
        /// Shared by all callers through Parser. The factory gives each parse a new empty RoleInfo,
        /// so parsed messages share no state through the parser.
        /// </summary>
        private static readonly pb::MessageParser<RoleInfo> _parser = new pb::MessageParser<RoleInfo>(() => new RoleInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfo() {
    }

    /// <summary>
    /// Copies scalars and strings directly, which is enough because strings are immutable. Each
    /// nested message is cloned when present, so editing the copy's ExtendInfo, CampaignInfo,
    /// BattleActivities or Clan leaves the source untouched. A null nested field stays null in the
    /// copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfo(RoleInfo other) : this() {
      id_ = other.id_;
      level_ = other.level_;
      exp_ = other.exp_;
      gold_ = other.gold_;
      gem_ = other.gem_;
      name_ = other.name_;
      headID_ = other.headID_;
      ExtendInfo = other.extendInfo_ != null ? other.ExtendInfo.Clone() : null;
      nextDailyResetTimeUTC_ = other.nextDailyResetTimeUTC_;
      mailNums_ = other.mailNums_;
      CampaignInfo = other.campaignInfo_ != null ? other.CampaignInfo.Clone() : null;
      BattleActivities = other.battleActivities_ != null ? other.BattleActivities.Clone() : null;
      Clan = other.clan_ != null ? other.Clan.Clone() : null;
      cardPackSize_ = other.cardPackSize_;
      nationIndex_ = other.nationIndex_;
      intro_ = other.intro_;
      canBeInviteByClan_ = other.canBeInviteByClan_;
      vipXp_ = other.vipXp_;
      gemGiftNums_ = other.gemGiftNums_;
      passedFirstBattle_ = other.passedFirstBattle_;
      guideBits_ = other.guideBits_;
      renameTimes_ = other.renameTimes_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 selects this type from the file descriptor's message list; the explicit
      // IMessage.Descriptor below returns the same object, so reflection through the interface and
      // through the type agree.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy through the copy constructor; see it for which parts are shared and which are
    /// cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfo Clone() {
      return new RoleInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id and NextDailyResetTimeUTC are the only 64-bit fields and go through WriteInt64 and
    /// ReadInt64; every other numeric field is a 32-bit varint.
    /// </summary>
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 3;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 4;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 5;
    private int gem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 7;
    /// <summary>
    /// Starts as the empty string rather than null, which lets Equals, GetHashCode, WriteTo and
    /// CalculateSize read Name.Length without a null check. The setter keeps that true by throwing
    /// ArgumentNullException on null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 8;
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    /// <summary>Field number for the "extendInfo" field.</summary>
    public const int ExtendInfoFieldNumber = 9;
    /// <summary>
    /// Null means absent. The setter stores the caller's instance itself, so edits made through
    /// either reference are seen by both, and the merge methods write into that same object.
    /// </summary>
    private global::Msg.RoleExtendInfo extendInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleExtendInfo ExtendInfo {
      get { return extendInfo_; }
      set {
        extendInfo_ = value;
      }
    }

    /// <summary>Field number for the "nextDailyResetTimeUTC" field.</summary>
    public const int NextDailyResetTimeUTCFieldNumber = 10;
    private long nextDailyResetTimeUTC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextDailyResetTimeUTC {
      get { return nextDailyResetTimeUTC_; }
      set {
        nextDailyResetTimeUTC_ = value;
      }
    }

    /// <summary>Field number for the "mailNums" field.</summary>
    public const int MailNumsFieldNumber = 11;
    private int mailNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailNums {
      get { return mailNums_; }
      set {
        mailNums_ = value;
      }
    }

    /// <summary>Field number for the "campaignInfo" field.</summary>
    public const int CampaignInfoFieldNumber = 12;
    private global::Msg.CampaignInfo campaignInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.CampaignInfo CampaignInfo {
      get { return campaignInfo_; }
      set {
        campaignInfo_ = value;
      }
    }

    /// <summary>Field number for the "battleActivities" field.</summary>
    public const int BattleActivitiesFieldNumber = 13;
    private global::Msg.BattleActivities battleActivities_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.BattleActivities BattleActivities {
      get { return battleActivities_; }
      set {
        battleActivities_ = value;
      }
    }

    /// <summary>Field number for the "clan" field.</summary>
    public const int ClanFieldNumber = 14;
    private global::Msg.Clan clan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Clan Clan {
      get { return clan_; }
      set {
        clan_ = value;
      }
    }

    /// <summary>Field number for the "cardPackSize" field.</summary>
    public const int CardPackSizeFieldNumber = 15;
    private int cardPackSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CardPackSize {
      get { return cardPackSize_; }
      set {
        cardPackSize_ = value;
      }
    }

    /// <summary>Field number for the "nationIndex" field.</summary>
    public const int NationIndexFieldNumber = 16;
    private int nationIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NationIndex {
      get { return nationIndex_; }
      set {
        nationIndex_ = value;
      }
    }

    /// <summary>Field number for the "intro" field.</summary>
    public const int IntroFieldNumber = 17;
    /// <summary>
    /// Same empty-string default and null check as name_. Its field number 17 makes its tag two
    /// bytes long on the wire.
    /// </summary>
    private string intro_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Intro {
      get { return intro_; }
      set {
        intro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "canBeInviteByClan" field.</summary>
    public const int CanBeInviteByClanFieldNumber = 18;
    private int canBeInviteByClan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanBeInviteByClan {
      get { return canBeInviteByClan_; }
      set {
        canBeInviteByClan_ = value;
      }
    }

    /// <summary>Field number for the "vipXp" field.</summary>
    public const int VipXpFieldNumber = 19;
    private int vipXp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipXp {
      get { return vipXp_; }
      set {
        vipXp_ = value;
      }
    }

    /// <summary>Field number for the "gemGiftNums" field.</summary>
    public const int GemGiftNumsFieldNumber = 20;
    private int gemGiftNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GemGiftNums {
      get { return gemGiftNums_; }
      set {
        gemGiftNums_ = value;
      }
    }

    /// <summary>Field number for the "passedFirstBattle" field.</summary>
    public const int PassedFirstBattleFieldNumber = 21;
    private int passedFirstBattle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PassedFirstBattle {
      get { return passedFirstBattle_; }
      set {
        passedFirstBattle_ = value;
      }
    }

    /// <summary>Field number for the "guideBits" field.</summary>
    public const int GuideBitsFieldNumber = 22;
    private int guideBits_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuideBits {
      get { return guideBits_; }
      set {
        guideBits_ = value;
      }
    }

    /// <summary>Field number for the "renameTimes" field.</summary>
    public const int RenameTimesFieldNumber = 23;
    private int renameTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RenameTimes {
      get { return renameTimes_; }
      set {
        renameTimes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Casts with as, so a null argument or an object of another type becomes null and compares
      // unequal.
      return Equals(other as RoleInfo);
    }

    /// <summary>
    /// Compares every field by value: numbers with !=, strings with the string equality operator
    /// (ordinal and case-sensitive), nested messages through object.Equals, which treats two nulls
    /// as equal, one null as unequal and otherwise calls the nested type's Equals. The reference
    /// check lets an instance compared with itself return at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Level != other.Level) return false;
      if (Exp != other.Exp) return false;
      if (Gold != other.Gold) return false;
      if (Gem != other.Gem) return false;
      if (Name != other.Name) return false;
      if (HeadID != other.HeadID) return false;
      if (!object.Equals(ExtendInfo, other.ExtendInfo)) return false;
      if (NextDailyResetTimeUTC != other.NextDailyResetTimeUTC) return false;
      if (MailNums != other.MailNums) return false;
      if (!object.Equals(CampaignInfo, other.CampaignInfo)) return false;
      if (!object.Equals(BattleActivities, other.BattleActivities)) return false;
      if (!object.Equals(Clan, other.Clan)) return false;
      if (CardPackSize != other.CardPackSize) return false;
      if (NationIndex != other.NationIndex) return false;
      if (Intro != other.Intro) return false;
      if (CanBeInviteByClan != other.CanBeInviteByClan) return false;
      if (VipXp != other.VipXp) return false;
      if (GemGiftNums != other.GemGiftNums) return false;
      if (PassedFirstBattle != other.PassedFirstBattle) return false;
      if (GuideBits != other.GuideBits) return false;
      if (RenameTimes != other.RenameTimes) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields into a seed of 1, so an all-default instance hashes to
    /// 1. Skipping defaults keeps this consistent with Equals, since equal messages have the same
    /// non-default fields. Example: Level = 5 with all else default gives 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      if (Gem != 0) hash ^= Gem.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      if (extendInfo_ != null) hash ^= ExtendInfo.GetHashCode();
      if (NextDailyResetTimeUTC != 0L) hash ^= NextDailyResetTimeUTC.GetHashCode();
      if (MailNums != 0) hash ^= MailNums.GetHashCode();
      if (campaignInfo_ != null) hash ^= CampaignInfo.GetHashCode();
      if (battleActivities_ != null) hash ^= BattleActivities.GetHashCode();
      if (clan_ != null) hash ^= Clan.GetHashCode();
      if (CardPackSize != 0) hash ^= CardPackSize.GetHashCode();
      if (NationIndex != 0) hash ^= NationIndex.GetHashCode();
      if (Intro.Length != 0) hash ^= Intro.GetHashCode();
      if (CanBeInviteByClan != 0) hash ^= CanBeInviteByClan.GetHashCode();
      if (VipXp != 0) hash ^= VipXp.GetHashCode();
      if (GemGiftNums != 0) hash ^= GemGiftNums.GetHashCode();
      if (PassedFirstBattle != 0) hash ^= PassedFirstBattle.GetHashCode();
      if (GuideBits != 0) hash ^= GuideBits.GetHashCode();
      if (RenameTimes != 0) hash ^= RenameTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message through the library's JsonFormatter diagnostic output, meant for logs
      // and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a varint tag followed by its value, in ascending
    /// field-number order. Each tag is (field number &lt;&lt; 3) | wire type: Level is 2 &lt;&lt; 3
    /// | 0 = 16. Any change to a condition or tag here needs the matching change in CalculateSize
    /// and MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (Exp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Exp);
      }
      if (Gold != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Gold);
      }
      if (Gem != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Gem);
      }
      // Strings use wire type 2, so Name's tag is 7 << 3 | 2 = 58, and WriteString writes the
      // UTF-8 byte length then the bytes. An empty Name writes nothing, so a reader sees empty and
      // unset alike.
      if (Name.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Name);
      }
      if (HeadID != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(HeadID);
      }
      // Nested messages also use wire type 2: field 9 gives 9 << 3 | 2 = 74. Presence is decided
      // by null, not content, so an empty but non-null ExtendInfo still writes tag 74 and a zero
      // length.
      if (extendInfo_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ExtendInfo);
      }
      if (NextDailyResetTimeUTC != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(NextDailyResetTimeUTC);
      }
      if (MailNums != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(MailNums);
      }
      if (campaignInfo_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CampaignInfo);
      }
      if (battleActivities_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(BattleActivities);
      }
      if (clan_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Clan);
      }
      if (CardPackSize != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CardPackSize);
      }
      if (NationIndex != 0) {
        // From field 16 on the tag no longer fits in seven bits: 16 << 3 = 128 is written as
        // varint bytes 128 (low seven bits 0 plus the continuation bit) and 1 (the remaining 128
        // >> 7).
        output.WriteRawTag(128, 1);
        output.WriteInt32(NationIndex);
      }
      if (Intro.Length != 0) {
        // Intro's tag is 17 << 3 | 2 = 138; as a varint that is (138 & 127) | 128 = 138 followed
        // by 138 >> 7 = 1.
        output.WriteRawTag(138, 1);
        output.WriteString(Intro);
      }
      if (CanBeInviteByClan != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(CanBeInviteByClan);
      }
      if (VipXp != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(VipXp);
      }
      if (GemGiftNums != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(GemGiftNums);
      }
      if (PassedFirstBattle != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(PassedFirstBattle);
      }
      if (GuideBits != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(GuideBits);
      }
      if (RenameTimes != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(RenameTimes);
      }
    }

    /// <summary>
    /// Returns the exact byte count WriteTo will produce, summing the tag bytes plus each
    /// non-default field's varint or length-prefixed size. A parent message uses this number as the
    /// length prefix before these bytes, so any mismatch with WriteTo corrupts the enclosing
    /// stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Example: Id = 300 needs a two-byte varint because 300 exceeds 127 but not 16383, so the
        // field adds 1 + 2 = 3 bytes. A negative 32-bit field is sign-extended and costs ten value
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      if (Gem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gem);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      if (extendInfo_ != null) {
        // ComputeMessageSize counts the nested body plus its own length prefix, matching what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtendInfo);
      }
      if (NextDailyResetTimeUTC != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextDailyResetTimeUTC);
      }
      if (MailNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailNums);
      }
      if (campaignInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CampaignInfo);
      }
      if (battleActivities_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BattleActivities);
      }
      if (clan_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clan);
      }
      if (CardPackSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardPackSize);
      }
      if (NationIndex != 0) {
        // Fields 16 to 23 add 2 for their two-byte tags, matching the two-argument WriteRawTag
        // calls in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NationIndex);
      }
      if (Intro.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Intro);
      }
      if (CanBeInviteByClan != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CanBeInviteByClan);
      }
      if (VipXp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipXp);
      }
      if (GemGiftNums != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GemGiftNums);
      }
      if (PassedFirstBattle != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PassedFirstBattle);
      }
      if (GuideBits != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuideBits);
      }
      if (RenameTimes != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RenameTimes);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance: each non-default scalar or string in other replaces the
    /// local value, while defaults in other are skipped, so a merge cannot reset a field to zero or
    /// empty. A null other does nothing. Example: local Gold = 50 merged with other Gold = 0 and
    /// Gem = 7 leaves Gold at 50 and sets Gem to 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      if (other.Gem != 0) {
        Gem = other.Gem;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
      }
      // A present nested message is merged field by field into the local one rather than assigned,
      // creating an empty local instance first when needed, so the local object never becomes a
      // reference to other's.
      if (other.extendInfo_ != null) {
        if (extendInfo_ == null) {
          extendInfo_ = new global::Msg.RoleExtendInfo();
        }
        ExtendInfo.MergeFrom(other.ExtendInfo);
      }
      if (other.NextDailyResetTimeUTC != 0L) {
        NextDailyResetTimeUTC = other.NextDailyResetTimeUTC;
      }
      if (other.MailNums != 0) {
        MailNums = other.MailNums;
      }
      if (other.campaignInfo_ != null) {
        if (campaignInfo_ == null) {
          campaignInfo_ = new global::Msg.CampaignInfo();
        }
        CampaignInfo.MergeFrom(other.CampaignInfo);
      }
      if (other.battleActivities_ != null) {
        if (battleActivities_ == null) {
          battleActivities_ = new global::Msg.BattleActivities();
        }
        BattleActivities.MergeFrom(other.BattleActivities);
      }
      if (other.clan_ != null) {
        if (clan_ == null) {
          clan_ = new global::Msg.Clan();
        }
        Clan.MergeFrom(other.Clan);
      }
      if (other.CardPackSize != 0) {
        CardPackSize = other.CardPackSize;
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
      if (other.VipXp != 0) {
        VipXp = other.VipXp;
      }
      if (other.GemGiftNums != 0) {
        GemGiftNums = other.GemGiftNums;
      }
      if (other.PassedFirstBattle != 0) {
        PassedFirstBattle = other.PassedFirstBattle;
      }
      if (other.GuideBits != 0) {
        GuideBits = other.GuideBits;
      }
      if (other.RenameTimes != 0) {
        RenameTimes = other.RenameTimes;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or of the current length limit,
    /// dispatching on the full tag. A known field number arriving with an unexpected wire type
    /// therefore lands in default and is skipped, and unknown fields are dropped rather than kept,
    /// so parsing and rewriting loses them. Unlike the merge from another RoleInfo, a value read
    /// here is assigned even when it is zero, and a repeated scalar tag leaves the last value.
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
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            Exp = input.ReadInt32();
            break;
          }
          case 32: {
            Gold = input.ReadInt32();
            break;
          }
          case 40: {
            Gem = input.ReadInt32();
            break;
          }
          case 58: {
            // ReadString returns an empty string for a zero-length value, so the Name setter's
            // null check does not fire here.
            Name = input.ReadString();
            break;
          }
          case 64: {
            HeadID = input.ReadInt32();
            break;
          }
          case 74: {
            // When the same nested field occurs more than once, later occurrences merge into the
            // instance made by the first rather than replacing it.
            if (extendInfo_ == null) {
              extendInfo_ = new global::Msg.RoleExtendInfo();
            }
            input.ReadMessage(extendInfo_);
            break;
          }
          case 80: {
            NextDailyResetTimeUTC = input.ReadInt64();
            break;
          }
          case 88: {
            MailNums = input.ReadInt32();
            break;
          }
          case 98: {
            if (campaignInfo_ == null) {
              campaignInfo_ = new global::Msg.CampaignInfo();
            }
            input.ReadMessage(campaignInfo_);
            break;
          }
          case 106: {
            if (battleActivities_ == null) {
              battleActivities_ = new global::Msg.BattleActivities();
            }
            input.ReadMessage(battleActivities_);
            break;
          }
          case 114: {
            if (clan_ == null) {
              clan_ = new global::Msg.Clan();
            }
            input.ReadMessage(clan_);
            break;
          }
          case 120: {
            CardPackSize = input.ReadInt32();
            break;
          }
          // ReadTag decodes the two bytes 128, 1 written for NationIndex as (128 & 127) + (1 << 7)
          // = 128.
          case 128: {
            NationIndex = input.ReadInt32();
            break;
          }
          case 138: {
            // Tag 138 is the decoded form of the two-byte Intro tag, 17 << 3 | 2.
            Intro = input.ReadString();
            break;
          }
          case 144: {
            CanBeInviteByClan = input.ReadInt32();
            break;
          }
          case 152: {
            VipXp = input.ReadInt32();
            break;
          }
          case 160: {
            GemGiftNums = input.ReadInt32();
            break;
          }
          case 168: {
            PassedFirstBattle = input.ReadInt32();
            break;
          }
          case 176: {
            GuideBits = input.ReadInt32();
            break;
          }
          case 184: {
            RenameTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional Settings message as field 1. Null means absent and writes nothing, so an
  /// instance without SettingData serializes to zero bytes.
  /// </summary>
  public sealed class SettingUploadR : pb::IMessage<SettingUploadR> {
      private static readonly pb::MessageParser<SettingUploadR> _parser = new pb::MessageParser<SettingUploadR>(() => new SettingUploadR());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingUploadR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingUploadR(SettingUploadR other) : this() {
      // Clones the nested Settings so the copy and the source can be changed apart; a null stays
      // null.
      SettingData = other.settingData_ != null ? other.SettingData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettingUploadR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingUploadR Clone() {
      return new SettingUploadR(this);
    }

    /// <summary>Field number for the "settingData" field.</summary>
    public const int SettingDataFieldNumber = 1;
    /// <summary>
    /// The setter stores the given Settings reference itself; the merge methods later write into
    /// that same object.
    /// </summary>
    private global::Msg.Settings settingData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Settings SettingData {
      get { return settingData_; }
      set {
        settingData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SettingUploadR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettingUploadR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two absent SettingData as equal, one absent as unequal, and otherwise
      // defers to Settings.Equals.
      if (!object.Equals(SettingData, other.SettingData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 when SettingData is absent, otherwise 1 XOR the nested hash, which keeps
      // equal instances hashing alike.
      if (settingData_ != null) hash ^= SettingData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (settingData_ != null) {
        // Tag 10 is 1 << 3 | 2, a length-delimited field 1; WriteMessage then writes the Settings
        // length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SettingData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (settingData_ != null) {
        // One tag byte plus the nested length prefix and body from ComputeMessageSize; this must
        // stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SettingData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettingUploadR other) {
      if (other == null) {
        return;
      }
      if (other.settingData_ != null) {
        // Creates an empty local Settings before merging so other's instance is never taken over
        // by reference.
        if (settingData_ == null) {
          settingData_ = new global::Msg.Settings();
        }
        SettingData.MergeFrom(other.SettingData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same read loop as in RoleInfo: tag 10 merges into the existing or a new Settings, and any
      // other tag is skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (settingData_ == null) {
              settingData_ = new global::Msg.Settings();
            }
            input.ReadMessage(settingData_);
            break;
          }
        }
      }
    }

  }

}
