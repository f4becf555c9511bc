/*
 * Defines a protobuf message, shop, that holds a list of nested Record entries and a 64-bit
 * version, plus the code that reads and writes both in the protobuf binary format. Bytes enter
 * through Parser, which builds an empty instance and feeds it to MergeFrom(CodedInputStream). That
 * loop dispatches on each wire tag and hands every length-delimited record to Record.Parser, which
 * runs Record's own tag loop. Output runs the other way: WriteTo emits fields in field-number
 * order and calls each Record's WriteTo through the shared codec, while CalculateSize must predict
 * exactly those byte counts. Default values (0, empty string, empty list) are never written, so a
 * field left at its default and a field absent from the input look the same.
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
  /// The attribute makes debuggers treat the class as non-user code, so stepping passes over it.
  /// Implementing IMessage&lt;shop&gt; gives it the parse, merge, write, size and deep-clone
  /// contract that Google.Protobuf APIs expect.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class shop : pb::IMessage<shop> {
    /// <summary>
    /// One parser is shared by all callers. Its factory yields a fresh empty shop for each parse,
    /// which the parser then fills through MergeFrom, so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<shop> _parser = new pb::MessageParser<shop>(() => new shop());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<shop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by position in the ConfigReflection descriptor, so the index has to
      // stay in step with where this message sits there. Reflection-based tools such as
      // JsonFormatter read field names and numbers from this descriptor.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public shop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public shop(shop other) : this() {
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public shop Clone() {
      // Delegates to the copy constructor, so Clone and new shop(x) give the same deep copy.
      return new shop(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each Record is written as its own
    /// length-delimited block with one tag per element, and Record.Parser reads each block back.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.shop.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.shop.Types.Record.Parser);
    /// <summary>
    /// The field is readonly and exposed only through a getter, so callers add, remove or replace
    /// entries in place. The list itself is never swapped out, and copies and merges work on this
    /// one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.shop.Types.Record> records_ = new pbc::RepeatedField<global::Config.shop.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.shop.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// A plain 64-bit field whose default 0 doubles as "not set": WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom all skip it when it is zero.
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
      // The as-cast turns a non-shop argument into null, which the typed overload then reports as
      // unequal.
      return Equals(other as shop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(shop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares element by element in order, calling Record.Equals on each
      // pair. Two lists with the same records in a different order are therefore unequal.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash and, when non-zero, the version hash. Because a zero
      // version is skipped, the result stays consistent with Equals, which treats an unset version
      // and 0 alike.
      int hash = 1;
      hash ^= records_.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text from the descriptor, meant for logs and debugging rather than storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Records go first, then the version, matching field-number order; an empty list writes
      // nothing.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // 16 is field 2 with wire type 0 (2 << 3 | 0), so the tag fits in a single varint byte.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must add up to exactly the bytes WriteTo emits. The list codec includes every element's
      // tag and length prefix, and each prefix is sized through Record.CalculateSize.
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // One tag byte plus the varint length of the value. Version 300 takes 2 varint bytes, so 3
        // in all, while any negative long takes 10 varint bytes, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(shop other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Appends the other list's records after the existing ones without removing duplicates, so
      // merging the same shop twice doubles the list.
      records_.Add(other.records_);
      // Only a non-zero version overwrites, so a merge can never reset Version back to 0.
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. A tag that appears again later simply overwrites or appends again, so for Version
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are read past and dropped, so re-serialising such
            // input loses them.
            input.SkipLastField();
            break;
          case 10: {
            // Reads one length-delimited Record for each occurrence of tag 10 and appends it, so
            // records spread across the stream end up in arrival order.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the shop message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One entry of the shop list, with 29 fields numbered 1 to 29: six strings, three repeated
      /// int lists and twenty single ints. It follows the same parse, write, size, merge and
      /// equality rules as the outer message.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Taken from the parent's nested-type list at position 0, so it depends on Record being
          // the first type nested in shop's descriptor.
          get { return global::Config.shop.Descriptor.NestedTypes[0]; }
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
          id_ = other.id_;
          name_ = other.name_;
          iconName_ = other.iconName_;
          bgName_ = other.bgName_;
          shopType_ = other.shopType_;
          level_ = other.level_;
          dollarCent_ = other.dollarCent_;
          dollar_ = other.dollar_;
          rmb_ = other.rmb_;
          showNums_ = other.showNums_;
          showOff100_ = other.showOff100_;
          t0_ = other.t0_;
          t1_ = other.t1_;
          t2_ = other.t2_;
          t3_ = other.t3_;
          i0_ = other.i0_;
          i1_ = other.i1_;
          i2_ = other.i2_;
          i3_ = other.i3_;
          n0_ = other.n0_;
          n1_ = other.n1_;
          n2_ = other.n2_;
          n3_ = other.n3_;
          spelootTypes_ = other.spelootTypes_.Clone();
          spelootIds_ = other.spelootIds_.Clone();
          spelootNums_ = other.spelootNums_.Clone();
          totalNums_ = other.totalNums_;
          productId_ = other.productId_;
          notifyText_ = other.notifyText_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          return new Record(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Int fields default to 0, and 0 is never written and counts as "absent" in merges.
        /// Merging a record whose Id is 0 therefore leaves the target's Id untouched.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 2;
        /// <summary>
        /// Strings start as empty rather than null, and every setter rejects null through
        /// CheckNotNull, which throws ArgumentNullException. So each string field is non-null, and
        /// WriteTo, CalculateSize, GetHashCode and MergeFrom rely on that when they read Length
        /// without a null check.
        /// </summary>
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "icon_name" field.</summary>
        public const int IconNameFieldNumber = 3;
        private string iconName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string IconName {
          get { return iconName_; }
          set {
            iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "bg_name" field.</summary>
        public const int BgNameFieldNumber = 4;
        private string bgName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string BgName {
          get { return bgName_; }
          set {
            bgName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "shop_type" field.</summary>
        public const int ShopTypeFieldNumber = 5;
        private int shopType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ShopType {
          get { return shopType_; }
          set {
            shopType_ = value;
          }
        }

        /// <summary>Field number for the "level" field.</summary>
        public const int LevelFieldNumber = 6;
        private int level_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Level {
          get { return level_; }
          set {
            level_ = value;
          }
        }

        /// <summary>Field number for the "dollar_cent" field.</summary>
        public const int DollarCentFieldNumber = 7;
        private int dollarCent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int DollarCent {
          get { return dollarCent_; }
          set {
            dollarCent_ = value;
          }
        }

        /// <summary>Field number for the "dollar" field.</summary>
        public const int DollarFieldNumber = 8;
        private string dollar_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Dollar {
          get { return dollar_; }
          set {
            dollar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "rmb" field.</summary>
        public const int RmbFieldNumber = 9;
        private int rmb_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Rmb {
          get { return rmb_; }
          set {
            rmb_ = value;
          }
        }

        /// <summary>Field number for the "show_nums" field.</summary>
        public const int ShowNumsFieldNumber = 10;
        private int showNums_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ShowNums {
          get { return showNums_; }
          set {
            showNums_ = value;
          }
        }

        /// <summary>Field number for the "show_off100" field.</summary>
        public const int ShowOff100FieldNumber = 11;
        private int showOff100_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ShowOff100 {
          get { return showOff100_; }
          set {
            showOff100_ = value;
          }
        }

        /// <summary>Field number for the "t_0" field.</summary>
        public const int T0FieldNumber = 12;
        /// <summary>
        /// An ordinary int32 at field number 12. The twelve fields T0 to N3 take numbers 12 to 23
        /// in declaration order.
        /// </summary>
        private int t0_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int T0 {
          get { return t0_; }
          set {
            t0_ = value;
          }
        }

        /// <summary>Field number for the "t_1" field.</summary>
        public const int T1FieldNumber = 13;
        private int t1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int T1 {
          get { return t1_; }
          set {
            t1_ = value;
          }
        }

        /// <summary>Field number for the "t_2" field.</summary>
        public const int T2FieldNumber = 14;
        private int t2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int T2 {
          get { return t2_; }
          set {
            t2_ = value;
          }
        }

        /// <summary>Field number for the "t_3" field.</summary>
        public const int T3FieldNumber = 15;
        private int t3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int T3 {
          get { return t3_; }
          set {
            t3_ = value;
          }
        }

        /// <summary>Field number for the "i_0" field.</summary>
        public const int I0FieldNumber = 16;
        /// <summary>
        /// From field 16 onward, field numbers no longer fit a one-byte tag, so these fields cost
        /// two tag bytes each when written.
        /// </summary>
        private int i0_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int I0 {
          get { return i0_; }
          set {
            i0_ = value;
          }
        }

        /// <summary>Field number for the "i_1" field.</summary>
        public const int I1FieldNumber = 17;
        private int i1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int I1 {
          get { return i1_; }
          set {
            i1_ = value;
          }
        }

        /// <summary>Field number for the "i_2" field.</summary>
        public const int I2FieldNumber = 18;
        private int i2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int I2 {
          get { return i2_; }
          set {
            i2_ = value;
          }
        }

        /// <summary>Field number for the "i_3" field.</summary>
        public const int I3FieldNumber = 19;
        private int i3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int I3 {
          get { return i3_; }
          set {
            i3_ = value;
          }
        }

        /// <summary>Field number for the "n_0" field.</summary>
        public const int N0FieldNumber = 20;
        private int n0_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int N0 {
          get { return n0_; }
          set {
            n0_ = value;
          }
        }

        /// <summary>Field number for the "n_1" field.</summary>
        public const int N1FieldNumber = 21;
        private int n1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int N1 {
          get { return n1_; }
          set {
            n1_ = value;
          }
        }

        /// <summary>Field number for the "n_2" field.</summary>
        public const int N2FieldNumber = 22;
        private int n2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int N2 {
          get { return n2_; }
          set {
            n2_ = value;
          }
        }

        /// <summary>Field number for the "n_3" field.</summary>
        public const int N3FieldNumber = 23;
        private int n3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int N3 {
          get { return n3_; }
          set {
            n3_ = value;
          }
        }

        /// <summary>Field number for the "spelootTypes" field.</summary>
        public const int SpelootTypesFieldNumber = 24;
        /// <summary>
        /// 194 is field 24 with wire type 2 (24 &lt;&lt; 3 | 2), so the codec writes the list
        /// packed: one tag, one byte-length, then all values as back-to-back varints.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootTypes_codec
            = pb::FieldCodec.ForInt32(194);
        /// <summary>
        /// Mutated in place through the getter. The three lists are stored, compared, hashed and
        /// merged independently of one another.
        /// </summary>
        private readonly pbc::RepeatedField<int> spelootTypes_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootTypes {
          get { return spelootTypes_; }
        }

        /// <summary>Field number for the "spelootIds" field.</summary>
        public const int SpelootIdsFieldNumber = 25;
        /// <summary>
        /// 202 = 25 &lt;&lt; 3 | 2, so this list is packed like the one above.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootIds_codec
            = pb::FieldCodec.ForInt32(202);
        private readonly pbc::RepeatedField<int> spelootIds_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootIds {
          get { return spelootIds_; }
        }

        /// <summary>Field number for the "spelootNums" field.</summary>
        public const int SpelootNumsFieldNumber = 26;
        /// <summary>
        /// 210 = 26 &lt;&lt; 3 | 2, packed in the same way.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_spelootNums_codec
            = pb::FieldCodec.ForInt32(210);
        private readonly pbc::RepeatedField<int> spelootNums_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> SpelootNums {
          get { return spelootNums_; }
        }

        /// <summary>Field number for the "total_nums" field.</summary>
        public const int TotalNumsFieldNumber = 27;
        private int totalNums_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TotalNums {
          get { return totalNums_; }
          set {
            totalNums_ = value;
          }
        }

        /// <summary>Field number for the "productId" field.</summary>
        public const int ProductIdFieldNumber = 28;
        /// <summary>
        /// Follows the same non-null rule as the other strings; an empty value means unset and is
        /// not written.
        /// </summary>
        private string productId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ProductId {
          get { return productId_; }
          set {
            productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "notify_text" field.</summary>
        public const int NotifyTextFieldNumber = 29;
        private string notifyText_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string NotifyText {
          get { return notifyText_; }
          set {
            notifyText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
          if (Id != other.Id) return false;
          // String fields compare by value with the != operator, so equal text held in different
          // string instances counts as equal.
          if (Name != other.Name) return false;
          if (IconName != other.IconName) return false;
          if (BgName != other.BgName) return false;
          if (ShopType != other.ShopType) return false;
          if (Level != other.Level) return false;
          if (DollarCent != other.DollarCent) return false;
          if (Dollar != other.Dollar) return false;
          if (Rmb != other.Rmb) return false;
          if (ShowNums != other.ShowNums) return false;
          if (ShowOff100 != other.ShowOff100) return false;
          if (T0 != other.T0) return false;
          if (T1 != other.T1) return false;
          if (T2 != other.T2) return false;
          if (T3 != other.T3) return false;
          if (I0 != other.I0) return false;
          if (I1 != other.I1) return false;
          if (I2 != other.I2) return false;
          if (I3 != other.I3) return false;
          if (N0 != other.N0) return false;
          if (N1 != other.N1) return false;
          if (N2 != other.N2) return false;
          if (N3 != other.N3) return false;
          // Lists compare element by element in order, so [1, 2] and [2, 1] are unequal.
          if(!spelootTypes_.Equals(other.spelootTypes_)) return false;
          if(!spelootIds_.Equals(other.spelootIds_)) return false;
          if(!spelootNums_.Equals(other.spelootNums_)) return false;
          if (TotalNums != other.TotalNums) return false;
          if (ProductId != other.ProductId) return false;
          if (NotifyText != other.NotifyText) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // XORs each non-default field's hash onto 1. Fields at 0 or empty add nothing, and
          // because XOR ignores order and cancels pairs, two int fields holding the same value add
          // nothing together. For example, Id = 5 with Level = 5 hashes the same as both 0, since
          // an int's hash is its own value and 5 ^ 5 is 0. Equal records still always hash alike.
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (IconName.Length != 0) hash ^= IconName.GetHashCode();
          if (BgName.Length != 0) hash ^= BgName.GetHashCode();
          if (ShopType != 0) hash ^= ShopType.GetHashCode();
          if (Level != 0) hash ^= Level.GetHashCode();
          if (DollarCent != 0) hash ^= DollarCent.GetHashCode();
          if (Dollar.Length != 0) hash ^= Dollar.GetHashCode();
          if (Rmb != 0) hash ^= Rmb.GetHashCode();
          if (ShowNums != 0) hash ^= ShowNums.GetHashCode();
          if (ShowOff100 != 0) hash ^= ShowOff100.GetHashCode();
          if (T0 != 0) hash ^= T0.GetHashCode();
          if (T1 != 0) hash ^= T1.GetHashCode();
          if (T2 != 0) hash ^= T2.GetHashCode();
          if (T3 != 0) hash ^= T3.GetHashCode();
          if (I0 != 0) hash ^= I0.GetHashCode();
          if (I1 != 0) hash ^= I1.GetHashCode();
          if (I2 != 0) hash ^= I2.GetHashCode();
          if (I3 != 0) hash ^= I3.GetHashCode();
          if (N0 != 0) hash ^= N0.GetHashCode();
          if (N1 != 0) hash ^= N1.GetHashCode();
          if (N2 != 0) hash ^= N2.GetHashCode();
          if (N3 != 0) hash ^= N3.GetHashCode();
          // The lists are always mixed in, and their hashes depend on both the elements and their
          // order.
          hash ^= spelootTypes_.GetHashCode();
          hash ^= spelootIds_.GetHashCode();
          hash ^= spelootNums_.GetHashCode();
          if (TotalNums != 0) hash ^= TotalNums.GetHashCode();
          if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
          if (NotifyText.Length != 0) hash ^= NotifyText.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Gives the same diagnostic JSON as the outer ToString; a shop's output nests each
          // record in this form.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields are written in ascending field-number order, each only when non-default. 8 is
          // field 1 as a varint (1 << 3 | 0).
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (Name.Length != 0) {
            // 18 = 2 << 3 | 2: a length-delimited string, written as its UTF-8 byte count followed
            // by the bytes.
            output.WriteRawTag(18);
            output.WriteString(Name);
          }
          if (IconName.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(IconName);
          }
          if (BgName.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(BgName);
          }
          if (ShopType != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(ShopType);
          }
          if (Level != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(Level);
          }
          if (DollarCent != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(DollarCent);
          }
          if (Dollar.Length != 0) {
            output.WriteRawTag(66);
            output.WriteString(Dollar);
          }
          if (Rmb != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(Rmb);
          }
          if (ShowNums != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(ShowNums);
          }
          if (ShowOff100 != 0) {
            output.WriteRawTag(88);
            output.WriteInt32(ShowOff100);
          }
          if (T0 != 0) {
            output.WriteRawTag(96);
            output.WriteInt32(T0);
          }
          if (T1 != 0) {
            output.WriteRawTag(104);
            output.WriteInt32(T1);
          }
          if (T2 != 0) {
            output.WriteRawTag(112);
            output.WriteInt32(T2);
          }
          if (T3 != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(T3);
          }
          if (I0 != 0) {
            // Field 16's tag is 16 << 3 | 0 = 128, which needs two varint bytes. The first is 128
            // (low seven bits 0 with the continuation bit set), and the second is 1.
            output.WriteRawTag(128, 1);
            output.WriteInt32(I0);
          }
          if (I1 != 0) {
            output.WriteRawTag(136, 1);
            output.WriteInt32(I1);
          }
          if (I2 != 0) {
            output.WriteRawTag(144, 1);
            output.WriteInt32(I2);
          }
          if (I3 != 0) {
            output.WriteRawTag(152, 1);
            output.WriteInt32(I3);
          }
          if (N0 != 0) {
            output.WriteRawTag(160, 1);
            output.WriteInt32(N0);
          }
          if (N1 != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(N1);
          }
          if (N2 != 0) {
            output.WriteRawTag(176, 1);
            output.WriteInt32(N2);
          }
          if (N3 != 0) {
            output.WriteRawTag(184, 1);
            output.WriteInt32(N3);
          }
          // The three lists sit between N3 (23) and TotalNums (27) to keep field-number order, and
          // each writes nothing when empty.
          spelootTypes_.WriteTo(output, _repeated_spelootTypes_codec);
          spelootIds_.WriteTo(output, _repeated_spelootIds_codec);
          spelootNums_.WriteTo(output, _repeated_spelootNums_codec);
          if (TotalNums != 0) {
            // Tag 27 << 3 | 0 = 216. Its low seven bits are 88, which with the continuation bit
            // set gives 216; the high part 216 >> 7 gives the second byte, 1.
            output.WriteRawTag(216, 1);
            output.WriteInt32(TotalNums);
          }
          if (ProductId.Length != 0) {
            // 226 = 28 << 3 | 2, again split into the bytes 226 and 1 by the same varint rule.
            output.WriteRawTag(226, 1);
            output.WriteString(ProductId);
          }
          if (NotifyText.Length != 0) {
            output.WriteRawTag(234, 1);
            output.WriteString(NotifyText);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Mirrors WriteTo branch for branch. If the two disagree, the length prefix written
          // ahead of this record inside a shop would be wrong, and readers would misparse
          // everything that follows.
          int size = 0;
          // Fields 1 to 15 take one tag byte, and ComputeInt32Size gives the varint length. Id 1
          // takes 1 byte (2 in all), Id 300 takes 2 (3 in all), and a negative Id takes 10 (11 in
          // all).
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (Name.Length != 0) {
            // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "abc" is 1 + 3 = 4,
            // so with its tag the field costs 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (IconName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
          }
          if (BgName.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(BgName);
          }
          if (ShopType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopType);
          }
          if (Level != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
          }
          if (DollarCent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(DollarCent);
          }
          if (Dollar.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Dollar);
          }
          if (Rmb != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rmb);
          }
          if (ShowNums != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowNums);
          }
          if (ShowOff100 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowOff100);
          }
          if (T0 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(T0);
          }
          if (T1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(T1);
          }
          if (T2 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(T2);
          }
          if (T3 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(T3);
          }
          if (I0 != 0) {
            // Fields from 16 onward count 2 tag bytes, matching the two-byte tags written in
            // WriteTo.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(I0);
          }
          if (I1 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(I1);
          }
          if (I2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(I2);
          }
          if (I3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(I3);
          }
          if (N0 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(N0);
          }
          if (N1 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(N1);
          }
          if (N2 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(N2);
          }
          if (N3 != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(N3);
          }
          // Computes the packed list size. With SpelootTypes = [1, 300], the values take 1 + 2 = 3
          // bytes; adding a 1-byte length and the 2-byte tag (194, 1) gives 6. An empty list adds
          // 0.
          size += spelootTypes_.CalculateSize(_repeated_spelootTypes_codec);
          size += spelootIds_.CalculateSize(_repeated_spelootIds_codec);
          size += spelootNums_.CalculateSize(_repeated_spelootNums_codec);
          if (TotalNums != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalNums);
          }
          if (ProductId.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ProductId);
          }
          if (NotifyText.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(NotifyText);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          // A null source is ignored.
          if (other == null) {
            return;
          }
          // Each scalar is copied only when the source holds a non-default value, so fields left
          // at 0 or empty in other keep the target's current values.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.IconName.Length != 0) {
            IconName = other.IconName;
          }
          if (other.BgName.Length != 0) {
            BgName = other.BgName;
          }
          if (other.ShopType != 0) {
            ShopType = other.ShopType;
          }
          if (other.Level != 0) {
            Level = other.Level;
          }
          if (other.DollarCent != 0) {
            DollarCent = other.DollarCent;
          }
          if (other.Dollar.Length != 0) {
            Dollar = other.Dollar;
          }
          if (other.Rmb != 0) {
            Rmb = other.Rmb;
          }
          if (other.ShowNums != 0) {
            ShowNums = other.ShowNums;
          }
          if (other.ShowOff100 != 0) {
            ShowOff100 = other.ShowOff100;
          }
          if (other.T0 != 0) {
            T0 = other.T0;
          }
          if (other.T1 != 0) {
            T1 = other.T1;
          }
          if (other.T2 != 0) {
            T2 = other.T2;
          }
          if (other.T3 != 0) {
            T3 = other.T3;
          }
          if (other.I0 != 0) {
            I0 = other.I0;
          }
          if (other.I1 != 0) {
            I1 = other.I1;
          }
          if (other.I2 != 0) {
            I2 = other.I2;
          }
          if (other.I3 != 0) {
            I3 = other.I3;
          }
          if (other.N0 != 0) {
            N0 = other.N0;
          }
          if (other.N1 != 0) {
            N1 = other.N1;
          }
          if (other.N2 != 0) {
            N2 = other.N2;
          }
          if (other.N3 != 0) {
            N3 = other.N3;
          }
          // Lists are appended, not replaced: merging [3] into [1, 2] leaves [1, 2, 3].
          spelootTypes_.Add(other.spelootTypes_);
          spelootIds_.Add(other.spelootIds_);
          spelootNums_.Add(other.spelootNums_);
          if (other.TotalNums != 0) {
            TotalNums = other.TotalNums;
          }
          if (other.ProductId.Length != 0) {
            ProductId = other.ProductId;
          }
          if (other.NotifyText.Length != 0) {
            NotifyText = other.NotifyText;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads tags until ReadTag returns 0. Inside a shop, the records codec limits the stream
          // to this record's length, so the loop stops at the record's end rather than at the end
          // of the whole input.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unknown fields are skipped and discarded.
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 18: {
                Name = input.ReadString();
                break;
              }
              case 26: {
                IconName = input.ReadString();
                break;
              }
              case 34: {
                BgName = input.ReadString();
                break;
              }
              case 40: {
                ShopType = input.ReadInt32();
                break;
              }
              case 48: {
                Level = input.ReadInt32();
                break;
              }
              case 56: {
                DollarCent = input.ReadInt32();
                break;
              }
              case 66: {
                Dollar = input.ReadString();
                break;
              }
              case 72: {
                Rmb = input.ReadInt32();
                break;
              }
              case 80: {
                ShowNums = input.ReadInt32();
                break;
              }
              case 88: {
                ShowOff100 = input.ReadInt32();
                break;
              }
              case 96: {
                T0 = input.ReadInt32();
                break;
              }
              case 104: {
                T1 = input.ReadInt32();
                break;
              }
              case 112: {
                T2 = input.ReadInt32();
                break;
              }
              case 120: {
                T3 = input.ReadInt32();
                break;
              }
              // Two-byte tags arrive as their full value, so field 16's varint tag is matched here
              // as 128.
              case 128: {
                I0 = input.ReadInt32();
                break;
              }
              case 136: {
                I1 = input.ReadInt32();
                break;
              }
              case 144: {
                I2 = input.ReadInt32();
                break;
              }
              case 152: {
                I3 = input.ReadInt32();
                break;
              }
              case 160: {
                N0 = input.ReadInt32();
                break;
              }
              case 168: {
                N1 = input.ReadInt32();
                break;
              }
              case 176: {
                N2 = input.ReadInt32();
                break;
              }
              case 184: {
                N3 = input.ReadInt32();
                break;
              }
              // Each list accepts both layouts: 194 is the packed form (wire type 2) and 192 is
              // the one-value-per-tag form (24 << 3 | 0). AddEntriesFrom reads either and appends
              // the values.
              case 194:
              case 192: {
                spelootTypes_.AddEntriesFrom(input, _repeated_spelootTypes_codec);
                break;
              }
              // 200 = 25 << 3 | 0 is the unpacked form, and 202 is its packed form.
              case 202:
              case 200: {
                spelootIds_.AddEntriesFrom(input, _repeated_spelootIds_codec);
                break;
              }
              // 208 = 26 << 3 | 0 is the unpacked form, and 210 is packed.
              case 210:
              case 208: {
                spelootNums_.AddEntriesFrom(input, _repeated_spelootNums_codec);
                break;
              }
              case 216: {
                // A repeated scalar tag overwrites: if field 27 appears twice, the second value is
                // kept.
                TotalNums = input.ReadInt32();
                break;
              }
              case 226: {
                // Strings are read as UTF-8 and assigned through the setter, so the non-null rule
                // still holds after parsing.
                ProductId = input.ReadString();
                break;
              }
              case 234: {
                NotifyText = input.ReadString();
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
