/*
 * Holds a table of skill rows in protobuf binary form. The outer skill message carries a repeated
 * list of Record rows plus an int64 version, and each Record carries 48 scalar columns made of
 * ints, floats and strings. Data comes in through Parser or MergeFrom(CodedInputStream), which
 * switches on each wire tag and calls the matching property setter. Data goes out through WriteTo,
 * and CalculateSize must report exactly the byte count WriteTo produces. Both levels follow proto3
 * rules: a field holding zero or an empty string is never written, is left out of the hash, and is
 * never copied by MergeFrom(other).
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
  /// Root message of the table: an ordered list of Record rows plus a version number. It implements
  /// IMessage&lt;skill&gt;, so the protobuf runtime can parse, write, clone and compare it through
  /// the members below.
  /// </summary>
  public sealed class skill : pb::IMessage<skill> {
    /// <summary>
    /// One shared parser for the type. Its factory lambda builds an empty skill, and the parser
    /// then fills it through MergeFrom(CodedInputStream), so parsing never runs the copy
    /// constructor.
    /// </summary>
    private static readonly pb::MessageParser<skill> _parser = new pb::MessageParser<skill>(() => new skill());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<skill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the message type at index 16 of the ConfigReflection file descriptor. Reflection,
      // JSON formatting and ToString all depend on this index pointing at the skill type.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public skill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public skill(skill other) : this() {
      // Clone on the repeated field also clones each Record, because every element is a
      // deep-cloneable message. The copy shares the list contents with the source only by value,
      // so editing a row in one does not change the other.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public skill Clone() {
      return new skill(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Codec for the records list. Tag 10 is field 1 shifted left three bits, OR wire type 2 (1
    /// &lt;&lt; 3 | 2 = 10), which marks each record as a length-prefixed message. Record.Parser
    /// decodes each record's bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.skill.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.skill.Types.Record.Parser);
    /// <summary>
    /// Readonly, so callers can add, remove or replace rows through Records but can never swap the
    /// list object itself. The list starts empty, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.skill.Types.Record> records_ = new pbc::RepeatedField<global::Config.skill.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.skill.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Zero means "unset" here: WriteTo and CalculateSize skip it, and MergeFrom(skill) does not
    /// copy it.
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
      // The "as" cast yields null for a non-skill argument, and the typed overload returns false
      // for null, so comparing with any other type gives false instead of throwing.
      return Equals(other as skill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(skill other) {
      // Null is never equal. The reference check that follows is only a shortcut for comparing an
      // instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then each Record in order with Record.Equals.
      // The same rows in a different order make two tables unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part. A zero Version is skipped, which is consistent
      // with Equals because two instances with Version 0 contribute nothing either way.
      int hash = 1;
      hash ^= records_.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging through the protobuf JSON formatter. It is not a
      // wire format and should not be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row as tag 10, then a varint length, then the row's own bytes, in list order.
      // An empty list writes nothing. The rows come before the version because fields are written
      // in field-number order.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 is field 2 with wire type 0 (2 << 3 | 0 = 16), a varint. Version is then written
        // as a plain int64 varint, so a negative version takes ten bytes.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds the tag byte, length prefix and body size of every row. This uses the same codec as
      // WriteTo, so the two methods stay in step.
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // One byte for tag 16 plus the varint length of the value. For example, Version 300 needs
        // two varint bytes, so the field adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(skill other) {
      // A null source is ignored rather than throwing, so merging an absent message is a no-op.
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the existing ones and does not de-duplicate. Merging
      // the same table twice therefore holds every row twice.
      records_.Add(other.records_);
      // Only a non-zero version overwrites. As a result, merging can never reset Version back to
      // 0.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input (or of the enclosing length-limited section),
      // which ends the loop. Fields may come in any order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are read past and discarded, not kept. This includes a known field
            // number sent with an unexpected wire type, because that gives a different tag value.
            // Re-serializing after parsing loses such data.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence adds one more Record to the end of the list. Rows split
            // across several occurrences, or spread over merged inputs, accumulate rather than
            // replace one another.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // A repeated version tag simply overwrites, so the last value in the stream wins.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the skill message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// *************技能表**************
      /// 技能ID
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        /// <summary>
        /// Shared parser for rows. skill's records codec calls it once for each length-delimited
        /// row it meets in the outer stream.
        /// </summary>
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is the first type nested inside the skill descriptor. Its descriptor is
          // therefore reached through skill.Descriptor rather than directly through the file's
          // list of message types.
          get { return global::Config.skill.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record(Record other) : this() {
          // Copies the fields one by one. Strings are immutable in .NET, so sharing their
          // references between the two records is enough to make the copy independent. Any field
          // added to Record must also be added here, or Clone will drop it.
          id_ = other.id_;
          groupId_ = other.groupId_;
          subId_ = other.subId_;
          isFullSkill_ = other.isFullSkill_;
          className_ = other.className_;
          child1_ = other.child1_;
          child2_ = other.child2_;
          child3_ = other.child3_;
          name_ = other.name_;
          iconName_ = other.iconName_;
          desKey_ = other.desKey_;
          des_ = other.des_;
          isLeader_ = other.isLeader_;
          isActive_ = other.isActive_;
          maxEnergy_ = other.maxEnergy_;
          cd_ = other.cd_;
          roundNums_ = other.roundNums_;
          targetType_ = other.targetType_;
          tagHerotype_ = other.tagHerotype_;
          tagHerorace_ = other.tagHerorace_;
          targetElement_ = other.targetElement_;
          targetRange_ = other.targetRange_;
          cond1Sign_ = other.cond1Sign_;
          cond1N_ = other.cond1N_;
          cond1Type_ = other.cond1Type_;
          cond1Level_ = other.cond1Level_;
          msAtk_ = other.msAtk_;
          msDamage_ = other.msDamage_;
          msDirectDamage_ = other.msDirectDamage_;
          msRec_ = other.msRec_;
          msHp_ = other.msHp_;
          msMaxHp_ = other.msMaxHp_;
          asAtk_ = other.asAtk_;
          asDamage_ = other.asDamage_;
          asDirectDamage_ = other.asDirectDamage_;
          asRec_ = other.asRec_;
          asHp_ = other.asHp_;
          asMaxHp_ = other.asMaxHp_;
          srcAtkPercent_ = other.srcAtkPercent_;
          srcHpPercent_ = other.srcHpPercent_;
          srcRecPercent_ = other.srcRecPercent_;
          destPropType_ = other.destPropType_;
          srcBase_ = other.srcBase_;
          srcHpPerPercent_ = other.srcHpPerPercent_;
          srcAdd_ = other.srcAdd_;
          srcElement_ = other.srcElement_;
          destElement_ = other.destElement_;
          destLevel_ = other.destLevel_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          // Gives a new independent row through the copy constructor. skill's copy constructor
          // relies on this when its repeated field clones each element.
          return new Record(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Field 1, a varint int32. Like every numeric field here, 0 counts as unset: it is not
        /// written or hashed, and MergeFrom(Record) does not copy it.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "groupId" field.</summary>
        public const int GroupIdFieldNumber = 2;
        private int groupId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GroupId {
          get { return groupId_; }
          set {
            groupId_ = value;
          }
        }

        /// <summary>Field number for the "subId" field.</summary>
        public const int SubIdFieldNumber = 3;
        private int subId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SubId {
          get { return subId_; }
          set {
            subId_ = value;
          }
        }

        /// <summary>Field number for the "isFullSkill" field.</summary>
        public const int IsFullSkillFieldNumber = 4;
        private int isFullSkill_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsFullSkill {
          get { return isFullSkill_; }
          set {
            isFullSkill_ = value;
          }
        }

        /// <summary>Field number for the "ClassName" field.</summary>
        public const int ClassNameFieldNumber = 5;
        /// <summary>
        /// String fields start as the empty string, never null. Code that reads them can therefore
        /// check Length without a null test, as WriteTo, CalculateSize and GetHashCode all do.
        /// </summary>
        private string className_ = string.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ClassName {
          get { return className_; }
          set {
            // Assigning null throws ArgumentNullException instead of storing it. This keeps the
            // never-null rule that the rest of the class depends on.
            className_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "child1" field.</summary>
        public const int Child1FieldNumber = 6;
        private int child1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Child1 {
          get { return child1_; }
          set {
            child1_ = value;
          }
        }

        /// <summary>Field number for the "child2" field.</summary>
        public const int Child2FieldNumber = 7;
        private int child2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Child2 {
          get { return child2_; }
          set {
            child2_ = value;
          }
        }

        /// <summary>Field number for the "child3" field.</summary>
        public const int Child3FieldNumber = 8;
        private int child3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Child3 {
          get { return child3_; }
          set {
            child3_ = value;
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 9;
        private string name_ = string.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "IconName" field.</summary>
        public const int IconNameFieldNumber = 10;
        private string iconName_ = string.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string IconName {
          get { return iconName_; }
          set {
            iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "desKey" field.</summary>
        public const int DesKeyFieldNumber = 11;
        private string desKey_ = string.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string DesKey {
          get { return desKey_; }
          set {
            desKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "des" field.</summary>
        public const int DesFieldNumber = 12;
        private string des_ = string.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Des {
          get { return des_; }
          set {
            des_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "isLeader" field.</summary>
        public const int IsLeaderFieldNumber = 13;
        private int isLeader_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsLeader {
          get { return isLeader_; }
          set {
            isLeader_ = value;
          }
        }

        /// <summary>Field number for the "isActive" field.</summary>
        public const int IsActiveFieldNumber = 14;
        private int isActive_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsActive {
          get { return isActive_; }
          set {
            isActive_ = value;
          }
        }

        /// <summary>Field number for the "maxEnergy" field.</summary>
        public const int MaxEnergyFieldNumber = 15;
        private int maxEnergy_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaxEnergy {
          get { return maxEnergy_; }
          set {
            maxEnergy_ = value;
          }
        }

        /// <summary>Field number for the "cd" field.</summary>
        public const int CdFieldNumber = 16;
        private int cd_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cd {
          get { return cd_; }
          set {
            cd_ = value;
          }
        }

        /// <summary>Field number for the "roundNums" field.</summary>
        public const int RoundNumsFieldNumber = 17;
        private int roundNums_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RoundNums {
          get { return roundNums_; }
          set {
            roundNums_ = value;
          }
        }

        /// <summary>Field number for the "targetType" field.</summary>
        public const int TargetTypeFieldNumber = 18;
        private int targetType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TargetType {
          get { return targetType_; }
          set {
            targetType_ = value;
          }
        }

        /// <summary>Field number for the "tagHerotype" field.</summary>
        public const int TagHerotypeFieldNumber = 19;
        private int tagHerotype_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TagHerotype {
          get { return tagHerotype_; }
          set {
            tagHerotype_ = value;
          }
        }

        /// <summary>Field number for the "tagHerorace" field.</summary>
        public const int TagHeroraceFieldNumber = 20;
        private int tagHerorace_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TagHerorace {
          get { return tagHerorace_; }
          set {
            tagHerorace_ = value;
          }
        }

        /// <summary>Field number for the "targetElement" field.</summary>
        public const int TargetElementFieldNumber = 21;
        private int targetElement_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TargetElement {
          get { return targetElement_; }
          set {
            targetElement_ = value;
          }
        }

        /// <summary>Field number for the "targetRange" field.</summary>
        public const int TargetRangeFieldNumber = 22;
        private int targetRange_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TargetRange {
          get { return targetRange_; }
          set {
            targetRange_ = value;
          }
        }

        /// <summary>Field number for the "cond1Sign" field.</summary>
        public const int Cond1SignFieldNumber = 23;
        /// <summary>
        /// Another string field with the same rules: it starts empty, rejects null, and is left out
        /// of the output when empty.
        /// </summary>
        private string cond1Sign_ = string.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Cond1Sign {
          get { return cond1Sign_; }
          set {
            cond1Sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "cond1N" field.</summary>
        public const int Cond1NFieldNumber = 24;
        private int cond1N_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cond1N {
          get { return cond1N_; }
          set {
            cond1N_ = value;
          }
        }

        /// <summary>Field number for the "cond1Type" field.</summary>
        public const int Cond1TypeFieldNumber = 25;
        private int cond1Type_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cond1Type {
          get { return cond1Type_; }
          set {
            cond1Type_ = value;
          }
        }

        /// <summary>Field number for the "cond1Level" field.</summary>
        public const int Cond1LevelFieldNumber = 26;
        private int cond1Level_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cond1Level {
          get { return cond1Level_; }
          set {
            cond1Level_ = value;
          }
        }

        /// <summary>Field number for the "msAtk" field.</summary>
        public const int MsAtkFieldNumber = 27;
        /// <summary>
        /// The float fields use wire type 5, which is a fixed four-byte little-endian value. Their
        /// size never depends on the number they hold.
        /// </summary>
        private float msAtk_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MsAtk {
          get { return msAtk_; }
          set {
            msAtk_ = value;
          }
        }

        /// <summary>Field number for the "msDamage" field.</summary>
        public const int MsDamageFieldNumber = 28;
        private float msDamage_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MsDamage {
          get { return msDamage_; }
          set {
            msDamage_ = value;
          }
        }

        /// <summary>Field number for the "msDirectDamage" field.</summary>
        public const int MsDirectDamageFieldNumber = 29;
        private float msDirectDamage_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MsDirectDamage {
          get { return msDirectDamage_; }
          set {
            msDirectDamage_ = value;
          }
        }

        /// <summary>Field number for the "msRec" field.</summary>
        public const int MsRecFieldNumber = 30;
        private float msRec_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MsRec {
          get { return msRec_; }
          set {
            msRec_ = value;
          }
        }

        /// <summary>Field number for the "msHp" field.</summary>
        public const int MsHpFieldNumber = 31;
        private float msHp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MsHp {
          get { return msHp_; }
          set {
            msHp_ = value;
          }
        }

        /// <summary>Field number for the "msMaxHp" field.</summary>
        public const int MsMaxHpFieldNumber = 32;
        private float msMaxHp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MsMaxHp {
          get { return msMaxHp_; }
          set {
            msMaxHp_ = value;
          }
        }

        /// <summary>Field number for the "asAtk" field.</summary>
        public const int AsAtkFieldNumber = 33;
        private float asAtk_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AsAtk {
          get { return asAtk_; }
          set {
            asAtk_ = value;
          }
        }

        /// <summary>Field number for the "asDamage" field.</summary>
        public const int AsDamageFieldNumber = 34;
        private float asDamage_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AsDamage {
          get { return asDamage_; }
          set {
            asDamage_ = value;
          }
        }

        /// <summary>Field number for the "asDirectDamage" field.</summary>
        public const int AsDirectDamageFieldNumber = 35;
        private float asDirectDamage_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AsDirectDamage {
          get { return asDirectDamage_; }
          set {
            asDirectDamage_ = value;
          }
        }

        /// <summary>Field number for the "asRec" field.</summary>
        public const int AsRecFieldNumber = 36;
        private float asRec_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AsRec {
          get { return asRec_; }
          set {
            asRec_ = value;
          }
        }

        /// <summary>Field number for the "asHp" field.</summary>
        public const int AsHpFieldNumber = 37;
        private float asHp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AsHp {
          get { return asHp_; }
          set {
            asHp_ = value;
          }
        }

        /// <summary>Field number for the "asMaxHp" field.</summary>
        public const int AsMaxHpFieldNumber = 38;
        private float asMaxHp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AsMaxHp {
          get { return asMaxHp_; }
          set {
            asMaxHp_ = value;
          }
        }

        /// <summary>Field number for the "srcAtkPercent" field.</summary>
        public const int SrcAtkPercentFieldNumber = 39;
        private float srcAtkPercent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SrcAtkPercent {
          get { return srcAtkPercent_; }
          set {
            srcAtkPercent_ = value;
          }
        }

        /// <summary>Field number for the "srcHpPercent" field.</summary>
        public const int SrcHpPercentFieldNumber = 40;
        private float srcHpPercent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SrcHpPercent {
          get { return srcHpPercent_; }
          set {
            srcHpPercent_ = value;
          }
        }

        /// <summary>Field number for the "srcRecPercent" field.</summary>
        public const int SrcRecPercentFieldNumber = 41;
        private float srcRecPercent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SrcRecPercent {
          get { return srcRecPercent_; }
          set {
            srcRecPercent_ = value;
          }
        }

        /// <summary>Field number for the "destPropType" field.</summary>
        public const int DestPropTypeFieldNumber = 42;
        private int destPropType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DestPropType {
          get { return destPropType_; }
          set {
            destPropType_ = value;
          }
        }

        /// <summary>Field number for the "srcBase" field.</summary>
        public const int SrcBaseFieldNumber = 43;
        private int srcBase_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SrcBase {
          get { return srcBase_; }
          set {
            srcBase_ = value;
          }
        }

        /// <summary>Field number for the "srcHpPerPercent" field.</summary>
        public const int SrcHpPerPercentFieldNumber = 44;
        private float srcHpPerPercent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float SrcHpPerPercent {
          get { return srcHpPerPercent_; }
          set {
            srcHpPerPercent_ = value;
          }
        }

        /// <summary>Field number for the "srcAdd" field.</summary>
        public const int SrcAddFieldNumber = 45;
        private int srcAdd_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SrcAdd {
          get { return srcAdd_; }
          set {
            srcAdd_ = value;
          }
        }

        /// <summary>Field number for the "srcElement" field.</summary>
        public const int SrcElementFieldNumber = 46;
        private int srcElement_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SrcElement {
          get { return srcElement_; }
          set {
            srcElement_ = value;
          }
        }

        /// <summary>Field number for the "destElement" field.</summary>
        public const int DestElementFieldNumber = 47;
        private int destElement_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DestElement {
          get { return destElement_; }
          set {
            destElement_ = value;
          }
        }

        /// <summary>Field number for the "destLevel" field.</summary>
        public const int DestLevelFieldNumber = 48;
        /// <summary>
        /// Highest field number in the row (48). Its tag, 48 &lt;&lt; 3 = 384, needs two varint
        /// bytes on the wire.
        /// </summary>
        private int destLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DestLevel {
          get { return destLevel_; }
          set {
            destLevel_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // An argument that is not a Record becomes null through the cast, and the typed overload
          // then returns false.
          return Equals(other as Record);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Record other) {
          // A null argument is unequal, and the same reference is equal at once. Otherwise every
          // one of the 48 fields is compared, and the first difference returns false.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Id != other.Id) return false;
          if (GroupId != other.GroupId) return false;
          if (SubId != other.SubId) return false;
          if (IsFullSkill != other.IsFullSkill) return false;
          // String != in C# compares the characters ordinally, not by reference. Two separately
          // parsed rows with the same text are therefore equal.
          if (ClassName != other.ClassName) return false;
          if (Child1 != other.Child1) return false;
          if (Child2 != other.Child2) return false;
          if (Child3 != other.Child3) return false;
          if (Name != other.Name) return false;
          if (IconName != other.IconName) return false;
          if (DesKey != other.DesKey) return false;
          if (Des != other.Des) return false;
          if (IsLeader != other.IsLeader) return false;
          if (IsActive != other.IsActive) return false;
          if (MaxEnergy != other.MaxEnergy) return false;
          if (Cd != other.Cd) return false;
          if (RoundNums != other.RoundNums) return false;
          if (TargetType != other.TargetType) return false;
          if (TagHerotype != other.TagHerotype) return false;
          if (TagHerorace != other.TagHerorace) return false;
          if (TargetElement != other.TargetElement) return false;
          if (TargetRange != other.TargetRange) return false;
          if (Cond1Sign != other.Cond1Sign) return false;
          if (Cond1N != other.Cond1N) return false;
          if (Cond1Type != other.Cond1Type) return false;
          if (Cond1Level != other.Cond1Level) return false;
          // Float fields are compared with the ordinary != operator on exact values, with no
          // tolerance. For example, 0.1f and a value computed to be close to 0.1f but not
          // identical make the rows unequal.
          if (MsAtk != other.MsAtk) return false;
          if (MsDamage != other.MsDamage) return false;
          if (MsDirectDamage != other.MsDirectDamage) return false;
          if (MsRec != other.MsRec) return false;
          if (MsHp != other.MsHp) return false;
          if (MsMaxHp != other.MsMaxHp) return false;
          if (AsAtk != other.AsAtk) return false;
          if (AsDamage != other.AsDamage) return false;
          if (AsDirectDamage != other.AsDirectDamage) return false;
          if (AsRec != other.AsRec) return false;
          if (AsHp != other.AsHp) return false;
          if (AsMaxHp != other.AsMaxHp) return false;
          if (SrcAtkPercent != other.SrcAtkPercent) return false;
          if (SrcHpPercent != other.SrcHpPercent) return false;
          if (SrcRecPercent != other.SrcRecPercent) return false;
          if (DestPropType != other.DestPropType) return false;
          if (SrcBase != other.SrcBase) return false;
          if (SrcHpPerPercent != other.SrcHpPerPercent) return false;
          if (SrcAdd != other.SrcAdd) return false;
          if (SrcElement != other.SrcElement) return false;
          if (DestElement != other.DestElement) return false;
          if (DestLevel != other.DestLevel) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // The hash starts at 1 and XORs in each field that is not at its default. Equal rows
          // always hash alike, but XOR is order-blind, so two rows whose values are swapped
          // between fields can collide.
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          if (GroupId != 0) hash ^= GroupId.GetHashCode();
          if (SubId != 0) hash ^= SubId.GetHashCode();
          if (IsFullSkill != 0) hash ^= IsFullSkill.GetHashCode();
          // Empty strings are skipped by Length, matching how they are left out of the output. A
          // string's hash is based on its content, so equal text gives equal contributions.
          if (ClassName.Length != 0) hash ^= ClassName.GetHashCode();
          if (Child1 != 0) hash ^= Child1.GetHashCode();
          if (Child2 != 0) hash ^= Child2.GetHashCode();
          if (Child3 != 0) hash ^= Child3.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (IconName.Length != 0) hash ^= IconName.GetHashCode();
          if (DesKey.Length != 0) hash ^= DesKey.GetHashCode();
          if (Des.Length != 0) hash ^= Des.GetHashCode();
          if (IsLeader != 0) hash ^= IsLeader.GetHashCode();
          if (IsActive != 0) hash ^= IsActive.GetHashCode();
          if (MaxEnergy != 0) hash ^= MaxEnergy.GetHashCode();
          if (Cd != 0) hash ^= Cd.GetHashCode();
          if (RoundNums != 0) hash ^= RoundNums.GetHashCode();
          if (TargetType != 0) hash ^= TargetType.GetHashCode();
          if (TagHerotype != 0) hash ^= TagHerotype.GetHashCode();
          if (TagHerorace != 0) hash ^= TagHerorace.GetHashCode();
          if (TargetElement != 0) hash ^= TargetElement.GetHashCode();
          if (TargetRange != 0) hash ^= TargetRange.GetHashCode();
          if (Cond1Sign.Length != 0) hash ^= Cond1Sign.GetHashCode();
          if (Cond1N != 0) hash ^= Cond1N.GetHashCode();
          if (Cond1Type != 0) hash ^= Cond1Type.GetHashCode();
          if (Cond1Level != 0) hash ^= Cond1Level.GetHashCode();
          // A float contributes only when it compares unequal to 0F.
          if (MsAtk != 0F) hash ^= MsAtk.GetHashCode();
          if (MsDamage != 0F) hash ^= MsDamage.GetHashCode();
          if (MsDirectDamage != 0F) hash ^= MsDirectDamage.GetHashCode();
          if (MsRec != 0F) hash ^= MsRec.GetHashCode();
          if (MsHp != 0F) hash ^= MsHp.GetHashCode();
          if (MsMaxHp != 0F) hash ^= MsMaxHp.GetHashCode();
          if (AsAtk != 0F) hash ^= AsAtk.GetHashCode();
          if (AsDamage != 0F) hash ^= AsDamage.GetHashCode();
          if (AsDirectDamage != 0F) hash ^= AsDirectDamage.GetHashCode();
          if (AsRec != 0F) hash ^= AsRec.GetHashCode();
          if (AsHp != 0F) hash ^= AsHp.GetHashCode();
          if (AsMaxHp != 0F) hash ^= AsMaxHp.GetHashCode();
          if (SrcAtkPercent != 0F) hash ^= SrcAtkPercent.GetHashCode();
          if (SrcHpPercent != 0F) hash ^= SrcHpPercent.GetHashCode();
          if (SrcRecPercent != 0F) hash ^= SrcRecPercent.GetHashCode();
          if (DestPropType != 0) hash ^= DestPropType.GetHashCode();
          if (SrcBase != 0) hash ^= SrcBase.GetHashCode();
          if (SrcHpPerPercent != 0F) hash ^= SrcHpPerPercent.GetHashCode();
          if (SrcAdd != 0) hash ^= SrcAdd.GetHashCode();
          if (SrcElement != 0) hash ^= SrcElement.GetHashCode();
          if (DestElement != 0) hash ^= DestElement.GetHashCode();
          if (DestLevel != 0) hash ^= DestLevel.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Writes a JSON view of the row for logs and debugging. Fields at their default values
          // are left out of it.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields are written in ascending field-number order, and each appears only when it is
          // not at its default. A row with every field at its default writes zero bytes.
          if (Id != 0) {
            // Tag 8 is field 1, varint (1 << 3 | 0). Int32 values are written as varints, so a
            // negative Id takes ten bytes.
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (GroupId != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(GroupId);
          }
          if (SubId != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(SubId);
          }
          if (IsFullSkill != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(IsFullSkill);
          }
          if (ClassName.Length != 0) {
            // Tag 42 is field 5 with wire type 2 (5 << 3 | 2 = 42). The string follows as a varint
            // byte length, then its UTF-8 bytes.
            output.WriteRawTag(42);
            output.WriteString(ClassName);
          }
          if (Child1 != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(Child1);
          }
          if (Child2 != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(Child2);
          }
          if (Child3 != 0) {
            output.WriteRawTag(64);
            output.WriteInt32(Child3);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(74);
            output.WriteString(Name);
          }
          if (IconName.Length != 0) {
            output.WriteRawTag(82);
            output.WriteString(IconName);
          }
          if (DesKey.Length != 0) {
            output.WriteRawTag(90);
            output.WriteString(DesKey);
          }
          if (Des.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(Des);
          }
          if (IsLeader != 0) {
            output.WriteRawTag(104);
            output.WriteInt32(IsLeader);
          }
          if (IsActive != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(IsActive);
          }
          if (MaxEnergy != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(MaxEnergy);
          }
          if (Cd != 0) {
            // From field 16 on, the tag no longer fits in one byte. Tag 128 (16 << 3) is written
            // as the varint bytes 128, 1: the low seven bits are 0, with the continuation bit set,
            // followed by 1.
            output.WriteRawTag(128, 1);
            output.WriteInt32(Cd);
          }
          if (RoundNums != 0) {
            output.WriteRawTag(136, 1);
            output.WriteInt32(RoundNums);
          }
          if (TargetType != 0) {
            output.WriteRawTag(144, 1);
            output.WriteInt32(TargetType);
          }
          if (TagHerotype != 0) {
            output.WriteRawTag(152, 1);
            output.WriteInt32(TagHerotype);
          }
          if (TagHerorace != 0) {
            output.WriteRawTag(160, 1);
            output.WriteInt32(TagHerorace);
          }
          if (TargetElement != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(TargetElement);
          }
          if (TargetRange != 0) {
            output.WriteRawTag(176, 1);
            output.WriteInt32(TargetRange);
          }
          if (Cond1Sign.Length != 0) {
            // Tag 186 is field 23, length-delimited (23 << 3 | 2). As a varint it becomes 186 then
            // 1, since 186 is below 256 and its high bit flags a continuation.
            output.WriteRawTag(186, 1);
            output.WriteString(Cond1Sign);
          }
          if (Cond1N != 0) {
            output.WriteRawTag(192, 1);
            output.WriteInt32(Cond1N);
          }
          if (Cond1Type != 0) {
            output.WriteRawTag(200, 1);
            output.WriteInt32(Cond1Type);
          }
          if (Cond1Level != 0) {
            output.WriteRawTag(208, 1);
            output.WriteInt32(Cond1Level);
          }
          if (MsAtk != 0F) {
            // Tag 221 is field 27 with wire type 5 (27 << 3 | 5). It fits in a single value below
            // 256, so it is emitted as 221, 1 with a continuation byte.
            output.WriteRawTag(221, 1);
            output.WriteFloat(MsAtk);
          }
          if (MsDamage != 0F) {
            output.WriteRawTag(229, 1);
            output.WriteFloat(MsDamage);
          }
          if (MsDirectDamage != 0F) {
            output.WriteRawTag(237, 1);
            output.WriteFloat(MsDirectDamage);
          }
          if (MsRec != 0F) {
            output.WriteRawTag(245, 1);
            output.WriteFloat(MsRec);
          }
          if (MsHp != 0F) {
            output.WriteRawTag(253, 1);
            output.WriteFloat(MsHp);
          }
          if (MsMaxHp != 0F) {
            // Tag 261 is field 32 with wire type 5 (32 << 3 | 5). Its varint is 133, 2, because
            // 261 = 2 × 128 + 5 and 5 | 128 = 133.
            output.WriteRawTag(133, 2);
            output.WriteFloat(MsMaxHp);
          }
          if (AsAtk != 0F) {
            output.WriteRawTag(141, 2);
            output.WriteFloat(AsAtk);
          }
          if (AsDamage != 0F) {
            output.WriteRawTag(149, 2);
            output.WriteFloat(AsDamage);
          }
          if (AsDirectDamage != 0F) {
            output.WriteRawTag(157, 2);
            output.WriteFloat(AsDirectDamage);
          }
          if (AsRec != 0F) {
            output.WriteRawTag(165, 2);
            output.WriteFloat(AsRec);
          }
          if (AsHp != 0F) {
            output.WriteRawTag(173, 2);
            output.WriteFloat(AsHp);
          }
          if (AsMaxHp != 0F) {
            output.WriteRawTag(181, 2);
            output.WriteFloat(AsMaxHp);
          }
          if (SrcAtkPercent != 0F) {
            output.WriteRawTag(189, 2);
            output.WriteFloat(SrcAtkPercent);
          }
          if (SrcHpPercent != 0F) {
            output.WriteRawTag(197, 2);
            output.WriteFloat(SrcHpPercent);
          }
          if (SrcRecPercent != 0F) {
            output.WriteRawTag(205, 2);
            output.WriteFloat(SrcRecPercent);
          }
          if (DestPropType != 0) {
            output.WriteRawTag(208, 2);
            output.WriteInt32(DestPropType);
          }
          if (SrcBase != 0) {
            output.WriteRawTag(216, 2);
            output.WriteInt32(SrcBase);
          }
          if (SrcHpPerPercent != 0F) {
            // Tag 357 is field 44 with wire type 5. Its varint is 229, 2, because 357 = 2 × 128 +
            // 101 and 101 | 128 = 229.
            output.WriteRawTag(229, 2);
            output.WriteFloat(SrcHpPerPercent);
          }
          if (SrcAdd != 0) {
            output.WriteRawTag(232, 2);
            output.WriteInt32(SrcAdd);
          }
          if (SrcElement != 0) {
            output.WriteRawTag(240, 2);
            output.WriteInt32(SrcElement);
          }
          if (DestElement != 0) {
            output.WriteRawTag(248, 2);
            output.WriteInt32(DestElement);
          }
          if (DestLevel != 0) {
            // Tag 384 (48 << 3) is written as 128, 3, because 384 = 3 × 128 with low bits 0. This
            // is the last field, so the row's bytes end here.
            output.WriteRawTag(128, 3);
            output.WriteInt32(DestLevel);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // The running total mirrors WriteTo field by field. Every skip condition must match
          // WriteTo's, or the outer length prefix written for this row would disagree with the
          // bytes that follow it.
          int size = 0;
          if (Id != 0) {
            // One tag byte plus the varint length of the value. Id 150 needs two varint bytes, so
            // it adds 3; Id -1 needs ten, so it adds 11.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (GroupId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
          }
          if (SubId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubId);
          }
          if (IsFullSkill != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsFullSkill);
          }
          if (ClassName.Length != 0) {
            // ComputeStringSize counts the length prefix plus the UTF-8 byte count. For example,
            // "ab" is 1 + 2 = 3 bytes, plus the tag byte gives 4. Non-ASCII text takes more bytes
            // than characters.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ClassName);
          }
          if (Child1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Child1);
          }
          if (Child2 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Child2);
          }
          if (Child3 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Child3);
          }
          if (Name.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (IconName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
          }
          if (DesKey.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DesKey);
          }
          if (Des.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Des);
          }
          if (IsLeader != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsLeader);
          }
          if (IsActive != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsActive);
          }
          if (MaxEnergy != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxEnergy);
          }
          if (Cd != 0) {
            // From field 16 onward the tag takes two bytes, matching the two-byte WriteRawTag
            // calls in WriteTo.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Cd);
          }
          if (RoundNums != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(RoundNums);
          }
          if (TargetType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetType);
          }
          if (TagHerotype != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TagHerotype);
          }
          if (TagHerorace != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TagHerorace);
          }
          if (TargetElement != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetElement);
          }
          if (TargetRange != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetRange);
          }
          if (Cond1Sign.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(Cond1Sign);
          }
          if (Cond1N != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Cond1N);
          }
          if (Cond1Type != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Cond1Type);
          }
          if (Cond1Level != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Cond1Level);
          }
          if (MsAtk != 0F) {
            // A two-byte tag plus a fixed four-byte float, so each set float field always adds
            // exactly 6 bytes.
            size += 2 + 4;
          }
          if (MsDamage != 0F) {
            size += 2 + 4;
          }
          if (MsDirectDamage != 0F) {
            size += 2 + 4;
          }
          if (MsRec != 0F) {
            size += 2 + 4;
          }
          if (MsHp != 0F) {
            size += 2 + 4;
          }
          if (MsMaxHp != 0F) {
            size += 2 + 4;
          }
          if (AsAtk != 0F) {
            size += 2 + 4;
          }
          if (AsDamage != 0F) {
            size += 2 + 4;
          }
          if (AsDirectDamage != 0F) {
            size += 2 + 4;
          }
          if (AsRec != 0F) {
            size += 2 + 4;
          }
          if (AsHp != 0F) {
            size += 2 + 4;
          }
          if (AsMaxHp != 0F) {
            size += 2 + 4;
          }
          if (SrcAtkPercent != 0F) {
            size += 2 + 4;
          }
          if (SrcHpPercent != 0F) {
            size += 2 + 4;
          }
          if (SrcRecPercent != 0F) {
            size += 2 + 4;
          }
          if (DestPropType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(DestPropType);
          }
          if (SrcBase != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SrcBase);
          }
          if (SrcHpPerPercent != 0F) {
            size += 2 + 4;
          }
          if (SrcAdd != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SrcAdd);
          }
          if (SrcElement != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(SrcElement);
          }
          if (DestElement != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(DestElement);
          }
          if (DestLevel != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(DestLevel);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          // A null source leaves this row unchanged instead of throwing.
          if (other == null) {
            return;
          }
          // Each field is copied only when the source holds a non-default value. The merge fills
          // or overwrites fields but can never clear one: a source Id of 0 leaves the target's Id
          // as it was.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.GroupId != 0) {
            GroupId = other.GroupId;
          }
          if (other.SubId != 0) {
            SubId = other.SubId;
          }
          if (other.IsFullSkill != 0) {
            IsFullSkill = other.IsFullSkill;
          }
          // An empty source string leaves the existing text in place. Assigning through the
          // property keeps the non-null check.
          if (other.ClassName.Length != 0) {
            ClassName = other.ClassName;
          }
          if (other.Child1 != 0) {
            Child1 = other.Child1;
          }
          if (other.Child2 != 0) {
            Child2 = other.Child2;
          }
          if (other.Child3 != 0) {
            Child3 = other.Child3;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.IconName.Length != 0) {
            IconName = other.IconName;
          }
          if (other.DesKey.Length != 0) {
            DesKey = other.DesKey;
          }
          if (other.Des.Length != 0) {
            Des = other.Des;
          }
          if (other.IsLeader != 0) {
            IsLeader = other.IsLeader;
          }
          if (other.IsActive != 0) {
            IsActive = other.IsActive;
          }
          if (other.MaxEnergy != 0) {
            MaxEnergy = other.MaxEnergy;
          }
          if (other.Cd != 0) {
            Cd = other.Cd;
          }
          if (other.RoundNums != 0) {
            RoundNums = other.RoundNums;
          }
          if (other.TargetType != 0) {
            TargetType = other.TargetType;
          }
          if (other.TagHerotype != 0) {
            TagHerotype = other.TagHerotype;
          }
          if (other.TagHerorace != 0) {
            TagHerorace = other.TagHerorace;
          }
          if (other.TargetElement != 0) {
            TargetElement = other.TargetElement;
          }
          if (other.TargetRange != 0) {
            TargetRange = other.TargetRange;
          }
          if (other.Cond1Sign.Length != 0) {
            Cond1Sign = other.Cond1Sign;
          }
          if (other.Cond1N != 0) {
            Cond1N = other.Cond1N;
          }
          if (other.Cond1Type != 0) {
            Cond1Type = other.Cond1Type;
          }
          if (other.Cond1Level != 0) {
            Cond1Level = other.Cond1Level;
          }
          // A float is copied only when it compares unequal to 0F. This means merging cannot set a
          // float field back to zero.
          if (other.MsAtk != 0F) {
            MsAtk = other.MsAtk;
          }
          if (other.MsDamage != 0F) {
            MsDamage = other.MsDamage;
          }
          if (other.MsDirectDamage != 0F) {
            MsDirectDamage = other.MsDirectDamage;
          }
          if (other.MsRec != 0F) {
            MsRec = other.MsRec;
          }
          if (other.MsHp != 0F) {
            MsHp = other.MsHp;
          }
          if (other.MsMaxHp != 0F) {
            MsMaxHp = other.MsMaxHp;
          }
          if (other.AsAtk != 0F) {
            AsAtk = other.AsAtk;
          }
          if (other.AsDamage != 0F) {
            AsDamage = other.AsDamage;
          }
          if (other.AsDirectDamage != 0F) {
            AsDirectDamage = other.AsDirectDamage;
          }
          if (other.AsRec != 0F) {
            AsRec = other.AsRec;
          }
          if (other.AsHp != 0F) {
            AsHp = other.AsHp;
          }
          if (other.AsMaxHp != 0F) {
            AsMaxHp = other.AsMaxHp;
          }
          if (other.SrcAtkPercent != 0F) {
            SrcAtkPercent = other.SrcAtkPercent;
          }
          if (other.SrcHpPercent != 0F) {
            SrcHpPercent = other.SrcHpPercent;
          }
          if (other.SrcRecPercent != 0F) {
            SrcRecPercent = other.SrcRecPercent;
          }
          if (other.DestPropType != 0) {
            DestPropType = other.DestPropType;
          }
          if (other.SrcBase != 0) {
            SrcBase = other.SrcBase;
          }
          if (other.SrcHpPerPercent != 0F) {
            SrcHpPerPercent = other.SrcHpPerPercent;
          }
          if (other.SrcAdd != 0) {
            SrcAdd = other.SrcAdd;
          }
          if (other.SrcElement != 0) {
            SrcElement = other.SrcElement;
          }
          if (other.DestElement != 0) {
            DestElement = other.DestElement;
          }
          if (other.DestLevel != 0) {
            DestLevel = other.DestLevel;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads tags until ReadTag returns 0 at the end of this row's bytes. When called through
          // skill's codec, the input is limited to the row's length prefix, so the loop stops at
          // the row boundary.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unknown or mismatched tags are skipped and not kept. A field that repeats in the
                // stream overwrites the earlier value, so the last occurrence wins.
                input.SkipLastField();
                break;
              case 8: {
                // The case labels are the full tag values, field number << 3 | wire type, as
                // unsigned integers. They are not the raw bytes, so case 128 here matches the
                // bytes 128, 1 that WriteTo emits for Cd.
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                GroupId = input.ReadInt32();
                break;
              }
              case 24: {
                SubId = input.ReadInt32();
                break;
              }
              case 32: {
                IsFullSkill = input.ReadInt32();
                break;
              }
              case 42: {
                // Reads a length-prefixed UTF-8 string and assigns it through the setter.
                ClassName = input.ReadString();
                break;
              }
              case 48: {
                Child1 = input.ReadInt32();
                break;
              }
              case 56: {
                Child2 = input.ReadInt32();
                break;
              }
              case 64: {
                Child3 = input.ReadInt32();
                break;
              }
              case 74: {
                Name = input.ReadString();
                break;
              }
              case 82: {
                IconName = input.ReadString();
                break;
              }
              case 90: {
                DesKey = input.ReadString();
                break;
              }
              case 98: {
                Des = input.ReadString();
                break;
              }
              case 104: {
                IsLeader = input.ReadInt32();
                break;
              }
              case 112: {
                IsActive = input.ReadInt32();
                break;
              }
              case 120: {
                MaxEnergy = input.ReadInt32();
                break;
              }
              case 128: {
                // Tag 128 is field 16 as varint. Its two-byte encoding was already combined into
                // one value by ReadTag.
                Cd = input.ReadInt32();
                break;
              }
              case 136: {
                RoundNums = input.ReadInt32();
                break;
              }
              case 144: {
                TargetType = input.ReadInt32();
                break;
              }
              case 152: {
                TagHerotype = input.ReadInt32();
                break;
              }
              case 160: {
                TagHerorace = input.ReadInt32();
                break;
              }
              case 168: {
                TargetElement = input.ReadInt32();
                break;
              }
              case 176: {
                TargetRange = input.ReadInt32();
                break;
              }
              case 186: {
                Cond1Sign = input.ReadString();
                break;
              }
              case 192: {
                Cond1N = input.ReadInt32();
                break;
              }
              case 200: {
                Cond1Type = input.ReadInt32();
                break;
              }
              case 208: {
                Cond1Level = input.ReadInt32();
                break;
              }
              case 221: {
                // Tag 221 expects wire type 5. A MsAtk value sent as a varint would carry tag 216
                // instead, fall to the default branch and be skipped.
                MsAtk = input.ReadFloat();
                break;
              }
              case 229: {
                MsDamage = input.ReadFloat();
                break;
              }
              case 237: {
                MsDirectDamage = input.ReadFloat();
                break;
              }
              case 245: {
                MsRec = input.ReadFloat();
                break;
              }
              case 253: {
                MsHp = input.ReadFloat();
                break;
              }
              case 261: {
                // Tag 261, read from the bytes 133, 2, is field 32 with wire type 5.
                MsMaxHp = input.ReadFloat();
                break;
              }
              case 269: {
                AsAtk = input.ReadFloat();
                break;
              }
              case 277: {
                AsDamage = input.ReadFloat();
                break;
              }
              case 285: {
                AsDirectDamage = input.ReadFloat();
                break;
              }
              case 293: {
                AsRec = input.ReadFloat();
                break;
              }
              case 301: {
                AsHp = input.ReadFloat();
                break;
              }
              case 309: {
                AsMaxHp = input.ReadFloat();
                break;
              }
              case 317: {
                SrcAtkPercent = input.ReadFloat();
                break;
              }
              case 325: {
                SrcHpPercent = input.ReadFloat();
                break;
              }
              case 333: {
                SrcRecPercent = input.ReadFloat();
                break;
              }
              case 336: {
                // Tag 336 is field 42, varint (42 << 3). The numbering jumps here from the fixed32
                // tags 317 to 333 back to varint tags, following the field types.
                DestPropType = input.ReadInt32();
                break;
              }
              case 344: {
                SrcBase = input.ReadInt32();
                break;
              }
              case 357: {
                // Tag 357 is field 44, fixed32. It sits between the varint tags 344 and 360
                // because field numbers, not types, set the order.
                SrcHpPerPercent = input.ReadFloat();
                break;
              }
              case 360: {
                SrcAdd = input.ReadInt32();
                break;
              }
              case 368: {
                SrcElement = input.ReadInt32();
                break;
              }
              case 376: {
                DestElement = input.ReadInt32();
                break;
              }
              case 384: {
                // Tag 384 is field 48, the highest one. Any larger tag reaches the default branch
                // and is skipped.
                DestLevel = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
