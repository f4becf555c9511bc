/*
 * Holds the battle table as a protobuf message: a list of Record rows plus an int64 Version, with
 * the binary reading, writing, sizing, equality and merging that Google.Protobuf's IMessage
 * contract needs. Bytes come in through the static Parser, which creates an empty battle and runs
 * MergeFrom(CodedInputStream); each tag-10 entry becomes one Record parsed by Record's own parser.
 * Writing runs the other way: WriteTo emits the rows, then the nonzero scalars, and CalculateSize
 * must add up exactly the bytes WriteTo produces. BattleUI takes one row by XRole.mCurBattleID
 * through CfgMgr.GetRecordById and counts waves from its WaveNums list. The only shared state is
 * the static parsers and field codecs, which are read-only after type initialization.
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
  /// The whole battle table: every row sits in Records, and Version is a single int64 kept beside
  /// them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class battle : pb::IMessage<battle> {
    /// <summary>
    /// Shared by all parses; its factory hands each ParseFrom a fresh, empty battle, so parses
    /// never share a records list.
    /// </summary>
    private static readonly pb::MessageParser<battle> _parser = new pb::MessageParser<battle>(() => new battle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<battle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position: battle is message type 0 of the Config reflection
      // data, and Record is nested type 0 of it.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public battle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public battle(battle other) : this() {
      // Clone gives the copy its own records list, so adding or removing rows on one table leaves
      // the other's list unchanged.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public battle Clone() {
      return new battle(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10): each row is written as a
    /// length-prefixed embedded Record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.battle.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.battle.Types.Record.Parser);
    /// <summary>
    /// Readonly and never null: callers change rows through the Records property, which has no
    /// setter, so an empty table is an empty list rather than null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.battle.Types.Record> records_ = new pbc::RepeatedField<global::Config.battle.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.battle.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Field 2 as a varint, tag 16 (2 &lt;&lt; 3 | 0). Zero is the default and is never written, so
    /// an absent Version and a Version of 0 read back the same.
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
      return Equals(other as battle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(battle other) {
      // A null argument is never equal; the same instance is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison runs element by element in order, so two tables holding the same rows
      // in a different order are not equal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The records list is always folded in, even when it is empty, so an empty table still
      // hashes to a fixed value.
      hash ^= records_.GetHashCode();
      // A zero Version is skipped to match WriteTo, which leaves zero out; absent and zero
      // therefore hash alike.
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // A JSON rendering meant for logs and debugging, not for loading back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rows first, then Version, in ascending field order. An empty records list writes nothing,
      // so a table with no rows and Version 0 serializes to zero bytes.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // One byte for tag 16 plus the varint length of Version; this must match what WriteTo
        // emits or a prefixed write gets the wrong length.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(battle other) {
      if (other == null) {
        return;
      }
      // Rows from other are appended, not replaced, so merging the same table twice leaves every
      // row in twice. Version is taken only when other's is nonzero, so a merge can never reset it
      // to 0.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a message with no bytes
      // leaves the table empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, not treated as errors, so data with extra
            // fields still loads its known ones.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry appends one Record; rows keep the order they had in the stream.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // Last one wins: if Version appears more than once, the later value overwrites the
            // earlier.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the battle message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One row of the battle table. BattleUI looks a row up by battle id and uses WaveNums.Count
      /// as the number of waves. Scalars equal to 0 and an empty Name are never written, and every
      /// list field starts empty and is never null.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        /// <summary>
        /// As with the table, each ParseFrom starts from a new Record whose scalars are 0, Name is
        /// "" and lists are empty.
        /// </summary>
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Config.battle.Descriptor.NestedTypes[0]; }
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
          // Ints and the string are assigned directly (strings cannot change in place); the six
          // lists are cloned so the copy owns separate lists.
          id_ = other.id_;
          isOpen_ = other.isOpen_;
          campaignId_ = other.campaignId_;
          sectionId_ = other.sectionId_;
          levelId_ = other.levelId_;
          name_ = other.name_;
          element_ = other.element_;
          bossId_ = other.bossId_;
          bossAtkDifficulty100_ = other.bossAtkDifficulty100_;
          bossDefDifficulty100_ = other.bossDefDifficulty100_;
          bossHpDifficulty100_ = other.bossHpDifficulty100_;
          monsterSets_ = other.monsterSets_.Clone();
          canLootMonster_ = other.canLootMonster_;
          monsterAtkDifficulty100_ = other.monsterAtkDifficulty100_;
          monsterDefDifficulty100_ = other.monsterDefDifficulty100_;
          monsterHpDifficulty100_ = other.monsterHpDifficulty100_;
          waveNum0_ = other.waveNum0_;
          waveNum1_ = other.waveNum1_;
          waveNum2_ = other.waveNum2_;
          waveNum3_ = other.waveNum3_;
          waveNum4_ = other.waveNum4_;
          waveNums_ = other.waveNums_.Clone();
          consumeNum_ = other.consumeNum_;
          lootLevel_ = other.lootLevel_;
          roleExp_ = other.roleExp_;
          goldNums_ = other.goldNums_;
          lootsRand10000_ = other.lootsRand10000_;
          lootsId_ = other.lootsId_;
          lootsNumsMin_ = other.lootsNumsMin_;
          lootsNumsMax_ = other.lootsNumsMax_;
          spelootType_ = other.spelootType_.Clone();
          spelootId_ = other.spelootId_.Clone();
          spelootRand10000_ = other.spelootRand10000_.Clone();
          spelootNumsMin_ = other.spelootNumsMin_.Clone();
          spelootNumsMax_ = other.spelootNumsMax_.Clone();
          condStar2_ = other.condStar2_;
          condStar3_ = other.condStar3_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          return new Record(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Field 1, varint tag 8. An Id of 0 is left out on write and reads back as 0.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "is_open" field.</summary>
        public const int IsOpenFieldNumber = 2;
        private int isOpen_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsOpen {
          get { return isOpen_; }
          set {
            isOpen_ = value;
          }
        }

        /// <summary>Field number for the "campaign_id" field.</summary>
        public const int CampaignIdFieldNumber = 3;
        private int campaignId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CampaignId {
          get { return campaignId_; }
          set {
            campaignId_ = value;
          }
        }

        /// <summary>Field number for the "section_id" field.</summary>
        public const int SectionIdFieldNumber = 4;
        private int sectionId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SectionId {
          get { return sectionId_; }
          set {
            sectionId_ = value;
          }
        }

        /// <summary>Field number for the "level_id" field.</summary>
        public const int LevelIdFieldNumber = 5;
        private int levelId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LevelId {
          get { return levelId_; }
          set {
            levelId_ = value;
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 6;
        /// <summary>
        /// Starts as "" and can never become null: the setter passes the value through
        /// CheckNotNull, which throws ArgumentNullException on null. Equals, GetHashCode, WriteTo
        /// and CalculateSize can therefore read Name.Length without a null check.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "element" field.</summary>
        public const int ElementFieldNumber = 7;
        private int element_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Element {
          get { return element_; }
          set {
            element_ = value;
          }
        }

        /// <summary>Field number for the "boss_id" field.</summary>
        public const int BossIdFieldNumber = 8;
        private int bossId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BossId {
          get { return bossId_; }
          set {
            bossId_ = value;
          }
        }

        /// <summary>Field number for the "boss_atk_difficulty100" field.</summary>
        public const int BossAtkDifficulty100FieldNumber = 9;
        private int bossAtkDifficulty100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BossAtkDifficulty100 {
          get { return bossAtkDifficulty100_; }
          set {
            bossAtkDifficulty100_ = value;
          }
        }

        /// <summary>Field number for the "boss_def_difficulty100" field.</summary>
        public const int BossDefDifficulty100FieldNumber = 10;
        private int bossDefDifficulty100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BossDefDifficulty100 {
          get { return bossDefDifficulty100_; }
          set {
            bossDefDifficulty100_ = value;
          }
        }

        /// <summary>Field number for the "boss_hp_difficulty100" field.</summary>
        public const int BossHpDifficulty100FieldNumber = 11;
        private int bossHpDifficulty100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BossHpDifficulty100 {
          get { return bossHpDifficulty100_; }
          set {
            bossHpDifficulty100_ = value;
          }
        }

        /// <summary>Field number for the "monster_sets" field.</summary>
        public const int MonsterSetsFieldNumber = 12;
        /// <summary>
        /// Tag 98 is field 12 with wire type 2 (12 &lt;&lt; 3 | 2): the ints go out packed, as one
        /// tag, one byte length, then each value as a varint.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_monsterSets_codec
            = pb::FieldCodec.ForInt32(98);
        private readonly pbc::RepeatedField<int> monsterSets_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> MonsterSets {
          get { return monsterSets_; }
        }

        /// <summary>Field number for the "can_loot_monster" field.</summary>
        public const int CanLootMonsterFieldNumber = 13;
        private int canLootMonster_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CanLootMonster {
          get { return canLootMonster_; }
          set {
            canLootMonster_ = value;
          }
        }

        /// <summary>Field number for the "monster_atk_difficulty100" field.</summary>
        public const int MonsterAtkDifficulty100FieldNumber = 14;
        private int monsterAtkDifficulty100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MonsterAtkDifficulty100 {
          get { return monsterAtkDifficulty100_; }
          set {
            monsterAtkDifficulty100_ = value;
          }
        }

        /// <summary>Field number for the "monster_def_difficulty100" field.</summary>
        public const int MonsterDefDifficulty100FieldNumber = 15;
        private int monsterDefDifficulty100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MonsterDefDifficulty100 {
          get { return monsterDefDifficulty100_; }
          set {
            monsterDefDifficulty100_ = value;
          }
        }

        /// <summary>Field number for the "monster_hp_difficulty100" field.</summary>
        public const int MonsterHpDifficulty100FieldNumber = 16;
        private int monsterHpDifficulty100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MonsterHpDifficulty100 {
          get { return monsterHpDifficulty100_; }
          set {
            monsterHpDifficulty100_ = value;
          }
        }

        /// <summary>Field number for the "wave_num0" field.</summary>
        public const int WaveNum0FieldNumber = 17;
        /// <summary>
        /// WaveNum0 to WaveNum4 are five separate scalar fields, numbers 17 to 21, apart from the
        /// WaveNums list; BattleUI takes its wave count from the list, not from these.
        /// </summary>
        private int waveNum0_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WaveNum0 {
          get { return waveNum0_; }
          set {
            waveNum0_ = value;
          }
        }

        /// <summary>Field number for the "wave_num1" field.</summary>
        public const int WaveNum1FieldNumber = 18;
        private int waveNum1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WaveNum1 {
          get { return waveNum1_; }
          set {
            waveNum1_ = value;
          }
        }

        /// <summary>Field number for the "wave_num2" field.</summary>
        public const int WaveNum2FieldNumber = 19;
        private int waveNum2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WaveNum2 {
          get { return waveNum2_; }
          set {
            waveNum2_ = value;
          }
        }

        /// <summary>Field number for the "wave_num3" field.</summary>
        public const int WaveNum3FieldNumber = 20;
        private int waveNum3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WaveNum3 {
          get { return waveNum3_; }
          set {
            waveNum3_ = value;
          }
        }

        /// <summary>Field number for the "wave_num4" field.</summary>
        public const int WaveNum4FieldNumber = 21;
        private int waveNum4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int WaveNum4 {
          get { return waveNum4_; }
          set {
            waveNum4_ = value;
          }
        }

        /// <summary>Field number for the "wave_nums" field.</summary>
        public const int WaveNumsFieldNumber = 22;
        /// <summary>
        /// Tag 178 is field 22, packed (22 &lt;&lt; 3 | 2 = 178). BattleUI counts waves with
        /// Mathf.Max(1, WaveNums.Count), so a row with an empty list still plays one wave; with
        /// three entries, the wave label runs 1/3 to 3/3.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_waveNums_codec
            = pb::FieldCodec.ForInt32(178);
        private readonly pbc::RepeatedField<int> waveNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> WaveNums {
          get { return waveNums_; }
        }

        /// <summary>Field number for the "consume_num" field.</summary>
        public const int ConsumeNumFieldNumber = 23;
        private int consumeNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConsumeNum {
          get { return consumeNum_; }
          set {
            consumeNum_ = value;
          }
        }

        /// <summary>Field number for the "loot_level" field.</summary>
        public const int LootLevelFieldNumber = 24;
        private int lootLevel_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LootLevel {
          get { return lootLevel_; }
          set {
            lootLevel_ = value;
          }
        }

        /// <summary>Field number for the "role_exp" field.</summary>
        public const int RoleExpFieldNumber = 25;
        private int roleExp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RoleExp {
          get { return roleExp_; }
          set {
            roleExp_ = value;
          }
        }

        /// <summary>Field number for the "gold_nums" field.</summary>
        public const int GoldNumsFieldNumber = 26;
        private int goldNums_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int GoldNums {
          get { return goldNums_; }
          set {
            goldNums_ = value;
          }
        }

        /// <summary>Field number for the "loots_rand10000" field.</summary>
        public const int LootsRand10000FieldNumber = 27;
        private int lootsRand10000_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LootsRand10000 {
          get { return lootsRand10000_; }
          set {
            lootsRand10000_ = value;
          }
        }

        /// <summary>Field number for the "loots_id" field.</summary>
        public const int LootsIdFieldNumber = 28;
        private int lootsId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LootsId {
          get { return lootsId_; }
          set {
            lootsId_ = value;
          }
        }

        /// <summary>Field number for the "loots_nums_min" field.</summary>
        public const int LootsNumsMinFieldNumber = 29;
        private int lootsNumsMin_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LootsNumsMin {
          get { return lootsNumsMin_; }
          set {
            lootsNumsMin_ = value;
          }
        }

        /// <summary>Field number for the "loots_nums_max" field.</summary>
        public const int LootsNumsMaxFieldNumber = 30;
        private int lootsNumsMax_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int LootsNumsMax {
          get { return lootsNumsMax_; }
          set {
            lootsNumsMax_ = value;
          }
        }

        /// <summary>Field number for the "speloot_type" field.</summary>
        public const int SpelootTypeFieldNumber = 31;
        /// <summary>
        /// The five speloot lists, fields 31 to 35, use packed tags 250, 258, 266, 274 and 282 (for
        /// example 31 &lt;&lt; 3 | 2 = 250). Each list is read and written on its own, and nothing
        /// in this class ties their lengths together.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootType_codec
            = pb::FieldCodec.ForInt32(250);
        private readonly pbc::RepeatedField<int> spelootType_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootType {
          get { return spelootType_; }
        }

        /// <summary>Field number for the "speloot_id" field.</summary>
        public const int SpelootIdFieldNumber = 32;
        private static readonly pb::FieldCodec<int> _repeated_spelootId_codec
            = pb::FieldCodec.ForInt32(258);
        private readonly pbc::RepeatedField<int> spelootId_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootId {
          get { return spelootId_; }
        }

        /// <summary>Field number for the "speloot_rand10000" field.</summary>
        public const int SpelootRand10000FieldNumber = 33;
        private static readonly pb::FieldCodec<int> _repeated_spelootRand10000_codec
            = pb::FieldCodec.ForInt32(266);
        private readonly pbc::RepeatedField<int> spelootRand10000_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootRand10000 {
          get { return spelootRand10000_; }
        }

        /// <summary>Field number for the "speloot_nums_min" field.</summary>
        public const int SpelootNumsMinFieldNumber = 34;
        private static readonly pb::FieldCodec<int> _repeated_spelootNumsMin_codec
            = pb::FieldCodec.ForInt32(274);
        private readonly pbc::RepeatedField<int> spelootNumsMin_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootNumsMin {
          get { return spelootNumsMin_; }
        }

        /// <summary>Field number for the "speloot_nums_max" field.</summary>
        public const int SpelootNumsMaxFieldNumber = 35;
        private static readonly pb::FieldCodec<int> _repeated_spelootNumsMax_codec
            = pb::FieldCodec.ForInt32(282);
        private readonly pbc::RepeatedField<int> spelootNumsMax_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootNumsMax {
          get { return spelootNumsMax_; }
        }

        /// <summary>Field number for the "cond_star2" field.</summary>
        public const int CondStar2FieldNumber = 36;
        /// <summary>
        /// Field 36, varint: tag 36 &lt;&lt; 3 = 288, which is wider than seven bits and goes out
        /// as the two bytes 160, 2.
        /// </summary>
        private int condStar2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondStar2 {
          get { return condStar2_; }
          set {
            condStar2_ = value;
          }
        }

        /// <summary>Field number for the "cond_star3" field.</summary>
        public const int CondStar3FieldNumber = 37;
        private int condStar3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CondStar3 {
          get { return condStar3_; }
          set {
            condStar3_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Record);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Record other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Scalars are compared field by field in field-number order, and the first difference
          // returns false.
          if (Id != other.Id) return false;
          if (IsOpen != other.IsOpen) return false;
          if (CampaignId != other.CampaignId) return false;
          if (SectionId != other.SectionId) return false;
          if (LevelId != other.LevelId) return false;
          // An ordinal string comparison; Name is never null, so the operator always compares two
          // real strings.
          if (Name != other.Name) return false;
          if (Element != other.Element) return false;
          if (BossId != other.BossId) return false;
          if (BossAtkDifficulty100 != other.BossAtkDifficulty100) return false;
          if (BossDefDifficulty100 != other.BossDefDifficulty100) return false;
          if (BossHpDifficulty100 != other.BossHpDifficulty100) return false;
          // Lists count as equal only when they have the same length and the same values in the
          // same order.
          if(!monsterSets_.Equals(other.monsterSets_)) return false;
          if (CanLootMonster != other.CanLootMonster) return false;
          if (MonsterAtkDifficulty100 != other.MonsterAtkDifficulty100) return false;
          if (MonsterDefDifficulty100 != other.MonsterDefDifficulty100) return false;
          if (MonsterHpDifficulty100 != other.MonsterHpDifficulty100) return false;
          if (WaveNum0 != other.WaveNum0) return false;
          if (WaveNum1 != other.WaveNum1) return false;
          if (WaveNum2 != other.WaveNum2) return false;
          if (WaveNum3 != other.WaveNum3) return false;
          if (WaveNum4 != other.WaveNum4) return false;
          if(!waveNums_.Equals(other.waveNums_)) return false;
          if (ConsumeNum != other.ConsumeNum) return false;
          if (LootLevel != other.LootLevel) return false;
          if (RoleExp != other.RoleExp) return false;
          if (GoldNums != other.GoldNums) return false;
          if (LootsRand10000 != other.LootsRand10000) return false;
          if (LootsId != other.LootsId) return false;
          if (LootsNumsMin != other.LootsNumsMin) return false;
          if (LootsNumsMax != other.LootsNumsMax) return false;
          if(!spelootType_.Equals(other.spelootType_)) return false;
          if(!spelootId_.Equals(other.spelootId_)) return false;
          if(!spelootRand10000_.Equals(other.spelootRand10000_)) return false;
          if(!spelootNumsMin_.Equals(other.spelootNumsMin_)) return false;
          if(!spelootNumsMax_.Equals(other.spelootNumsMax_)) return false;
          if (CondStar2 != other.CondStar2) return false;
          if (CondStar3 != other.CondStar3) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Each nonzero scalar is folded in with XOR; zero fields are skipped so that a record
          // matches the one it reads back as after a round trip.
          if (Id != 0) hash ^= Id.GetHashCode();
          if (IsOpen != 0) hash ^= IsOpen.GetHashCode();
          if (CampaignId != 0) hash ^= CampaignId.GetHashCode();
          if (SectionId != 0) hash ^= SectionId.GetHashCode();
          if (LevelId != 0) hash ^= LevelId.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Element != 0) hash ^= Element.GetHashCode();
          if (BossId != 0) hash ^= BossId.GetHashCode();
          if (BossAtkDifficulty100 != 0) hash ^= BossAtkDifficulty100.GetHashCode();
          if (BossDefDifficulty100 != 0) hash ^= BossDefDifficulty100.GetHashCode();
          if (BossHpDifficulty100 != 0) hash ^= BossHpDifficulty100.GetHashCode();
          // Lists are always folded in, empty or not, matching Equals, which always compares them.
          hash ^= monsterSets_.GetHashCode();
          if (CanLootMonster != 0) hash ^= CanLootMonster.GetHashCode();
          if (MonsterAtkDifficulty100 != 0) hash ^= MonsterAtkDifficulty100.GetHashCode();
          if (MonsterDefDifficulty100 != 0) hash ^= MonsterDefDifficulty100.GetHashCode();
          if (MonsterHpDifficulty100 != 0) hash ^= MonsterHpDifficulty100.GetHashCode();
          if (WaveNum0 != 0) hash ^= WaveNum0.GetHashCode();
          if (WaveNum1 != 0) hash ^= WaveNum1.GetHashCode();
          if (WaveNum2 != 0) hash ^= WaveNum2.GetHashCode();
          if (WaveNum3 != 0) hash ^= WaveNum3.GetHashCode();
          if (WaveNum4 != 0) hash ^= WaveNum4.GetHashCode();
          hash ^= waveNums_.GetHashCode();
          if (ConsumeNum != 0) hash ^= ConsumeNum.GetHashCode();
          if (LootLevel != 0) hash ^= LootLevel.GetHashCode();
          if (RoleExp != 0) hash ^= RoleExp.GetHashCode();
          if (GoldNums != 0) hash ^= GoldNums.GetHashCode();
          if (LootsRand10000 != 0) hash ^= LootsRand10000.GetHashCode();
          if (LootsId != 0) hash ^= LootsId.GetHashCode();
          if (LootsNumsMin != 0) hash ^= LootsNumsMin.GetHashCode();
          if (LootsNumsMax != 0) hash ^= LootsNumsMax.GetHashCode();
          hash ^= spelootType_.GetHashCode();
          hash ^= spelootId_.GetHashCode();
          hash ^= spelootRand10000_.GetHashCode();
          hash ^= spelootNumsMin_.GetHashCode();
          hash ^= spelootNumsMax_.GetHashCode();
          if (CondStar2 != 0) hash ^= CondStar2.GetHashCode();
          if (CondStar3 != 0) hash ^= CondStar3.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields are written in ascending field order, and every scalar equal to 0 is skipped. A
          // negative int still counts as nonzero and takes the full ten-byte varint that
          // WriteInt32 uses for negatives.
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (IsOpen != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(IsOpen);
          }
          if (CampaignId != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(CampaignId);
          }
          if (SectionId != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(SectionId);
          }
          if (LevelId != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(LevelId);
          }
          if (Name.Length != 0) {
            // Tag 50 is field 6 with wire type 2 (6 << 3 | 2): a length prefix and then the UTF-8
            // bytes of Name.
            output.WriteRawTag(50);
            output.WriteString(Name);
          }
          if (Element != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(Element);
          }
          if (BossId != 0) {
            output.WriteRawTag(64);
            output.WriteInt32(BossId);
          }
          if (BossAtkDifficulty100 != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(BossAtkDifficulty100);
          }
          if (BossDefDifficulty100 != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(BossDefDifficulty100);
          }
          if (BossHpDifficulty100 != 0) {
            output.WriteRawTag(88);
            output.WriteInt32(BossHpDifficulty100);
          }
          // The packed codec writes nothing for an empty list; otherwise it writes tag 98, the
          // byte length of the values, and the varints.
          monsterSets_.WriteTo(output, _repeated_monsterSets_codec);
          if (CanLootMonster != 0) {
            output.WriteRawTag(104);
            output.WriteInt32(CanLootMonster);
          }
          if (MonsterAtkDifficulty100 != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(MonsterAtkDifficulty100);
          }
          if (MonsterDefDifficulty100 != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(MonsterDefDifficulty100);
          }
          if (MonsterHpDifficulty100 != 0) {
            // Field 16 and up need a two-byte tag: 16 << 3 = 128, whose varint bytes are 128 and
            // 1.
            output.WriteRawTag(128, 1);
            output.WriteInt32(MonsterHpDifficulty100);
          }
          if (WaveNum0 != 0) {
            output.WriteRawTag(136, 1);
            output.WriteInt32(WaveNum0);
          }
          if (WaveNum1 != 0) {
            output.WriteRawTag(144, 1);
            output.WriteInt32(WaveNum1);
          }
          if (WaveNum2 != 0) {
            output.WriteRawTag(152, 1);
            output.WriteInt32(WaveNum2);
          }
          if (WaveNum3 != 0) {
            output.WriteRawTag(160, 1);
            output.WriteInt32(WaveNum3);
          }
          if (WaveNum4 != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(WaveNum4);
          }
          // WaveNums sits between WaveNum4 (field 21) and ConsumeNum (field 23), so its packed
          // block keeps the writes in field-number order.
          waveNums_.WriteTo(output, _repeated_waveNums_codec);
          if (ConsumeNum != 0) {
            output.WriteRawTag(184, 1);
            output.WriteInt32(ConsumeNum);
          }
          if (LootLevel != 0) {
            output.WriteRawTag(192, 1);
            output.WriteInt32(LootLevel);
          }
          if (RoleExp != 0) {
            output.WriteRawTag(200, 1);
            output.WriteInt32(RoleExp);
          }
          if (GoldNums != 0) {
            output.WriteRawTag(208, 1);
            output.WriteInt32(GoldNums);
          }
          if (LootsRand10000 != 0) {
            output.WriteRawTag(216, 1);
            output.WriteInt32(LootsRand10000);
          }
          if (LootsId != 0) {
            output.WriteRawTag(224, 1);
            output.WriteInt32(LootsId);
          }
          if (LootsNumsMin != 0) {
            output.WriteRawTag(232, 1);
            output.WriteInt32(LootsNumsMin);
          }
          if (LootsNumsMax != 0) {
            output.WriteRawTag(240, 1);
            output.WriteInt32(LootsNumsMax);
          }
          // The five speloot lists follow LootsNumsMax (field 30) in field order; each empty list
          // adds no bytes.
          spelootType_.WriteTo(output, _repeated_spelootType_codec);
          spelootId_.WriteTo(output, _repeated_spelootId_codec);
          spelootRand10000_.WriteTo(output, _repeated_spelootRand10000_codec);
          spelootNumsMin_.WriteTo(output, _repeated_spelootNumsMin_codec);
          spelootNumsMax_.WriteTo(output, _repeated_spelootNumsMax_codec);
          if (CondStar2 != 0) {
            // Tag 288 for field 36 as a varint: 288 = 2 × 128 + 32, giving the bytes 32 | 128 =
            // 160 and then 2.
            output.WriteRawTag(160, 2);
            output.WriteInt32(CondStar2);
          }
          if (CondStar3 != 0) {
            // Tag 296 for field 37: 296 = 2 × 128 + 40, giving the bytes 40 | 128 = 168 and then
            // 2.
            output.WriteRawTag(168, 2);
            output.WriteInt32(CondStar3);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Each branch must match a WriteTo branch byte for byte. Fields 1 to 15 cost 1 tag byte
          // plus the varint length of the value, so Id = 300 adds 1 + 2 = 3 bytes.
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (IsOpen != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsOpen);
          }
          if (CampaignId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignId);
          }
          if (SectionId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SectionId);
          }
          if (LevelId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
          }
          if (Name.Length != 0) {
            // ComputeStringSize counts the length prefix plus the UTF-8 byte count, which can be
            // more than Name.Length for non-ASCII text.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Element != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Element);
          }
          if (BossId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossId);
          }
          if (BossAtkDifficulty100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossAtkDifficulty100);
          }
          if (BossDefDifficulty100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossDefDifficulty100);
          }
          if (BossHpDifficulty100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossHpDifficulty100);
          }
          // The packed size includes the tag, the length prefix and every varint, and is 0 for an
          // empty list.
          size += monsterSets_.CalculateSize(_repeated_monsterSets_codec);
          if (CanLootMonster != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CanLootMonster);
          }
          if (MonsterAtkDifficulty100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterAtkDifficulty100);
          }
          if (MonsterDefDifficulty100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterDefDifficulty100);
          }
          if (MonsterHpDifficulty100 != 0) {
            // From field 16 on the tag costs 2 bytes, as the two-byte WriteRawTag calls in WriteTo
            // show.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(MonsterHpDifficulty100);
          }
          if (WaveNum0 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(WaveNum0);
          }
          if (WaveNum1 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(WaveNum1);
          }
          if (WaveNum2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(WaveNum2);
          }
          if (WaveNum3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(WaveNum3);
          }
          if (WaveNum4 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(WaveNum4);
          }
          // Sized with the same packed codec that WriteTo uses, so the two cannot disagree about
          // how the list is laid out.
          size += waveNums_.CalculateSize(_repeated_waveNums_codec);
          if (ConsumeNum != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ConsumeNum);
          }
          if (LootLevel != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(LootLevel);
          }
          if (RoleExp != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(RoleExp);
          }
          if (GoldNums != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoldNums);
          }
          if (LootsRand10000 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(LootsRand10000);
          }
          if (LootsId != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(LootsId);
          }
          if (LootsNumsMin != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(LootsNumsMin);
          }
          if (LootsNumsMax != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(LootsNumsMax);
          }
          size += spelootType_.CalculateSize(_repeated_spelootType_codec);
          size += spelootId_.CalculateSize(_repeated_spelootId_codec);
          size += spelootRand10000_.CalculateSize(_repeated_spelootRand10000_codec);
          size += spelootNumsMin_.CalculateSize(_repeated_spelootNumsMin_codec);
          size += spelootNumsMax_.CalculateSize(_repeated_spelootNumsMax_codec);
          if (CondStar2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondStar2);
          }
          if (CondStar3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(CondStar3);
          }
          // The total is what WriteTo will emit, which is what an embedding battle needs for the
          // length prefix it writes before each row.
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          // Merging null does nothing.
          if (other == null) {
            return;
          }
          // Scalars are taken only when other's value is nonzero, so a merge can set a field but
          // never clear it back to 0.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.IsOpen != 0) {
            IsOpen = other.IsOpen;
          }
          if (other.CampaignId != 0) {
            CampaignId = other.CampaignId;
          }
          if (other.SectionId != 0) {
            SectionId = other.SectionId;
          }
          if (other.LevelId != 0) {
            LevelId = other.LevelId;
          }
          // An empty Name in other leaves this record's Name as it is.
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Element != 0) {
            Element = other.Element;
          }
          if (other.BossId != 0) {
            BossId = other.BossId;
          }
          if (other.BossAtkDifficulty100 != 0) {
            BossAtkDifficulty100 = other.BossAtkDifficulty100;
          }
          if (other.BossDefDifficulty100 != 0) {
            BossDefDifficulty100 = other.BossDefDifficulty100;
          }
          if (other.BossHpDifficulty100 != 0) {
            BossHpDifficulty100 = other.BossHpDifficulty100;
          }
          // Lists are appended, not replaced: merging a record with WaveNums [1, 2] into one with
          // [3] gives [3, 1, 2].
          monsterSets_.Add(other.monsterSets_);
          if (other.CanLootMonster != 0) {
            CanLootMonster = other.CanLootMonster;
          }
          if (other.MonsterAtkDifficulty100 != 0) {
            MonsterAtkDifficulty100 = other.MonsterAtkDifficulty100;
          }
          if (other.MonsterDefDifficulty100 != 0) {
            MonsterDefDifficulty100 = other.MonsterDefDifficulty100;
          }
          if (other.MonsterHpDifficulty100 != 0) {
            MonsterHpDifficulty100 = other.MonsterHpDifficulty100;
          }
          if (other.WaveNum0 != 0) {
            WaveNum0 = other.WaveNum0;
          }
          if (other.WaveNum1 != 0) {
            WaveNum1 = other.WaveNum1;
          }
          if (other.WaveNum2 != 0) {
            WaveNum2 = other.WaveNum2;
          }
          if (other.WaveNum3 != 0) {
            WaveNum3 = other.WaveNum3;
          }
          if (other.WaveNum4 != 0) {
            WaveNum4 = other.WaveNum4;
          }
          waveNums_.Add(other.waveNums_);
          if (other.ConsumeNum != 0) {
            ConsumeNum = other.ConsumeNum;
          }
          if (other.LootLevel != 0) {
            LootLevel = other.LootLevel;
          }
          if (other.RoleExp != 0) {
            RoleExp = other.RoleExp;
          }
          if (other.GoldNums != 0) {
            GoldNums = other.GoldNums;
          }
          if (other.LootsRand10000 != 0) {
            LootsRand10000 = other.LootsRand10000;
          }
          if (other.LootsId != 0) {
            LootsId = other.LootsId;
          }
          if (other.LootsNumsMin != 0) {
            LootsNumsMin = other.LootsNumsMin;
          }
          if (other.LootsNumsMax != 0) {
            LootsNumsMax = other.LootsNumsMax;
          }
          spelootType_.Add(other.spelootType_);
          spelootId_.Add(other.spelootId_);
          spelootRand10000_.Add(other.spelootRand10000_);
          spelootNumsMin_.Add(other.spelootNumsMin_);
          spelootNumsMax_.Add(other.spelootNumsMax_);
          if (other.CondStar2 != 0) {
            CondStar2 = other.CondStar2;
          }
          if (other.CondStar3 != 0) {
            CondStar3 = other.CondStar3;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads tags until ReadTag returns 0 at the end of the input; each case stores a value
          // or appends to a list.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // An unknown tag is skipped with its payload, so fields this class doesn't know
                // leave the known ones intact.
                input.SkipLastField();
                break;
              case 8: {
                // For a scalar the last occurrence wins: if Id appears twice in the stream, the
                // second value stays.
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                IsOpen = input.ReadInt32();
                break;
              }
              case 24: {
                CampaignId = input.ReadInt32();
                break;
              }
              case 32: {
                SectionId = input.ReadInt32();
                break;
              }
              case 40: {
                LevelId = input.ReadInt32();
                break;
              }
              case 50: {
                Name = input.ReadString();
                break;
              }
              case 56: {
                Element = input.ReadInt32();
                break;
              }
              case 64: {
                BossId = input.ReadInt32();
                break;
              }
              case 72: {
                BossAtkDifficulty100 = input.ReadInt32();
                break;
              }
              case 80: {
                BossDefDifficulty100 = input.ReadInt32();
                break;
              }
              case 88: {
                BossHpDifficulty100 = input.ReadInt32();
                break;
              }
              // Both wire forms of field 12 are accepted: 98 is a packed block and 96 is one
              // varint per tag. AddEntriesFrom handles either one and appends.
              case 98:
              case 96: {
                monsterSets_.AddEntriesFrom(input, _repeated_monsterSets_codec);
                break;
              }
              case 104: {
                CanLootMonster = input.ReadInt32();
                break;
              }
              case 112: {
                MonsterAtkDifficulty100 = input.ReadInt32();
                break;
              }
              case 120: {
                MonsterDefDifficulty100 = input.ReadInt32();
                break;
              }
              // ReadTag returns the decoded tag value, so the two bytes 128, 1 arrive here as 128,
              // which is field 16 as a varint.
              case 128: {
                MonsterHpDifficulty100 = input.ReadInt32();
                break;
              }
              case 136: {
                WaveNum0 = input.ReadInt32();
                break;
              }
              case 144: {
                WaveNum1 = input.ReadInt32();
                break;
              }
              case 152: {
                WaveNum2 = input.ReadInt32();
                break;
              }
              case 160: {
                WaveNum3 = input.ReadInt32();
                break;
              }
              case 168: {
                WaveNum4 = input.ReadInt32();
                break;
              }
              // WaveNums also loads from either form, 178 packed or 176 unpacked; repeated blocks
              // in one stream all append to the same list.
              case 178:
              case 176: {
                waveNums_.AddEntriesFrom(input, _repeated_waveNums_codec);
                break;
              }
              case 184: {
                ConsumeNum = input.ReadInt32();
                break;
              }
              case 192: {
                LootLevel = input.ReadInt32();
                break;
              }
              case 200: {
                RoleExp = input.ReadInt32();
                break;
              }
              case 208: {
                GoldNums = input.ReadInt32();
                break;
              }
              case 216: {
                LootsRand10000 = input.ReadInt32();
                break;
              }
              case 224: {
                LootsId = input.ReadInt32();
                break;
              }
              case 232: {
                LootsNumsMin = input.ReadInt32();
                break;
              }
              case 240: {
                LootsNumsMax = input.ReadInt32();
                break;
              }
              // Each speloot list takes its packed tag or its unpacked tag (the packed tag minus
              // 2, for example 250 and 248 for field 31).
              case 250:
              case 248: {
                spelootType_.AddEntriesFrom(input, _repeated_spelootType_codec);
                break;
              }
              case 258:
              case 256: {
                spelootId_.AddEntriesFrom(input, _repeated_spelootId_codec);
                break;
              }
              case 266:
              case 264: {
                spelootRand10000_.AddEntriesFrom(input, _repeated_spelootRand10000_codec);
                break;
              }
              case 274:
              case 272: {
                spelootNumsMin_.AddEntriesFrom(input, _repeated_spelootNumsMin_codec);
                break;
              }
              case 282:
              case 280: {
                spelootNumsMax_.AddEntriesFrom(input, _repeated_spelootNumsMax_codec);
                break;
              }
              // 288 and 296 are the decoded two-byte tags of fields 36 and 37, the same values
              // WriteTo writes as 160, 2 and 168, 2.
              case 288: {
                CondStar2 = input.ReadInt32();
                break;
              }
              case 296: {
                CondStar3 = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion Messages

}

#endregion Designer generated code
