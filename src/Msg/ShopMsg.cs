/*
 * Defines the protobuf message classes for limited-good purchase counts, event-good purchases,
 * event shop refreshes, chest state and a leader choice, all built on Google.Protobuf. Every class
 * keeps its values in private backing fields and writes only non-default values in WriteTo.
 * CalculateSize predicts the exact byte count of that output, and MergeFrom(CodedInputStream)
 * rebuilds an instance by switching on wire tags and skipping tags it does not know. Messages
 * nest: RefreshEventShopA holds an optional LimitGoodBuyDatas, which holds a list of
 * LimitGoodBuyData, and EventChestChangeNotify holds a list of ChestItem. Parsing and size
 * counting therefore recurse through those parsers and codecs.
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
  /// Pairs one long value with a list of LimitGoodBuyData entries. RefreshEventShopA embeds it as
  /// field 6, and both of that class's parse and merge paths fill this list by appending.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LimitGoodBuyDatas : pb::IMessage<LimitGoodBuyDatas> {
    /// <summary>
    /// One parser serves every parse of this type. Its factory lambda hands the parser a fresh
    /// empty instance, which MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<LimitGoodBuyDatas> _parser = new pb::MessageParser<LimitGoodBuyDatas>(() => new LimitGoodBuyDatas());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitGoodBuyDatas> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the descriptor up by position 159 in MsgReflection's message type list, so this index
    /// has to stay aligned with that list's order. The classes here read consecutive positions, 159
    /// through 168.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[159]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so reflection
    /// through the interface and direct static access return the same object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves the long at 0 and the list empty. The parser relies on this empty state before
    /// merging input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitGoodBuyDatas() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The long is copied by value and the list is cloned, so
    /// adding to or removing from the copy's Datas leaves the source's list untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitGoodBuyDatas(LimitGoodBuyDatas other) : this() {
      lastTimeOfLimitGoodChanged_ = other.lastTimeOfLimitGoodChanged_;
      datas_ = other.datas_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitGoodBuyDatas Clone() {
      return new LimitGoodBuyDatas(this);
    }

    /// <summary>Field number for the "lastTimeOfLimitGoodChanged" field.</summary>
    public const int LastTimeOfLimitGoodChangedFieldNumber = 1;
    /// <summary>
    /// A value of 0 means unset. WriteTo, CalculateSize, GetHashCode and MergeFrom all skip it at
    /// 0, so 0 is never sent and cannot overwrite another instance's value during a merge.
    /// </summary>
    private long lastTimeOfLimitGoodChanged_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastTimeOfLimitGoodChanged {
      get { return lastTimeOfLimitGoodChanged_; }
      set {
        lastTimeOfLimitGoodChanged_ = value;
      }
    }

    /// <summary>Field number for the "datas" field.</summary>
    public const int DatasFieldNumber = 2;
    /// <summary>
    /// Codec for field 2. Tag 18 is (2 &lt;&lt; 3) | 2, field number 2 with the length-delimited
    /// wire type used for embedded messages. Each list element is written as its own tag, length
    /// and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.LimitGoodBuyData> _repeated_datas_codec
        = pb::FieldCodec.ForMessage(18, global::Msg.LimitGoodBuyData.Parser);
    /// <summary>
    /// Readonly and created eagerly, so Datas is never null. Callers change the contents through
    /// the returned list, since the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.LimitGoodBuyData> datas_ = new pbc::RepeatedField<global::Msg.LimitGoodBuyData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.LimitGoodBuyData> Datas {
      get { return datas_; }
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, so such comparisons return false
    /// rather than throw.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitGoodBuyDatas);
    }

    /// <summary>
    /// Compares field by field after the null and same-reference shortcuts. The lists are equal
    /// only when they have the same count and each pair of elements at the same position is equal,
    /// so order matters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitGoodBuyDatas other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastTimeOfLimitGoodChanged != other.LastTimeOfLimitGoodChanged) return false;
      if(!datas_.Equals(other.datas_)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-default field's hash. The list hash is mixed in
    /// unconditionally, so an instance with value 0 hashes to 1 XOR the list's hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LastTimeOfLimitGoodChanged != 0L) hash ^= LastTimeOfLimitGoodChanged.GetHashCode();
      hash ^= datas_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through JsonFormatter for logs and debugging; this is not
    /// the binary wire form.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order; tag 8 is field 1 with the varint wire type. A
    /// value of 1000000 needs 20 bits, so it takes three 7-bit varint bytes, or four bytes with the
    /// tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LastTimeOfLimitGoodChanged != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(LastTimeOfLimitGoodChanged);
      }
      // Writes one tag-18 record per element, and nothing at all for an empty list.
      datas_.WriteTo(output, _repeated_datas_codec);
    }

    /// <summary>
    /// Must match exactly what WriteTo emits. The 1 counts the single tag byte, which is enough
    /// because field numbers up to 15 encode together with their wire type in one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LastTimeOfLimitGoodChanged != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastTimeOfLimitGoodChanged);
      }
      // For each element the codec adds one tag byte, the length prefix and the element's own
      // CalculateSize. Two entries of 4 body bytes each therefore add 2 * (1 + 1 + 4) = 12.
      size += datas_.CalculateSize(_repeated_datas_codec);
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A non-zero long replaces the current one and a zero
    /// leaves it, while the other list is appended. Merging a 2-entry list into a 3-entry list
    /// yields 5 entries, with no de-duplication by GoodId. A null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitGoodBuyDatas other) {
      if (other == null) {
        return;
      }
      if (other.LastTimeOfLimitGoodChanged != 0L) {
        LastTimeOfLimitGoodChanged = other.LastTimeOfLimitGoodChanged;
      }
      datas_.Add(other.datas_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the current
    /// length limit. A later tag 8 overwrites an earlier one, while each tag 18 appends one parsed
    /// entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Skips unknown tags rather than rejecting them, including known field numbers that
          // arrive with another wire type, such as tag 10 for field 1. Such fields are dropped and
          // not kept on the instance.
          default:
            input.SkipLastField();
            break;
          case 8: {
            LastTimeOfLimitGoodChanged = input.ReadInt64();
            break;
          }
          case 18: {
            datas_.AddEntriesFrom(input, _repeated_datas_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One GoodId and Nums pair, stored as an element of LimitGoodBuyDatas.Datas. Both are plain
  /// int32 fields with 0 as the unset value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LimitGoodBuyData : pb::IMessage<LimitGoodBuyData> {
    private static readonly pb::MessageParser<LimitGoodBuyData> _parser = new pb::MessageParser<LimitGoodBuyData>(() => new LimitGoodBuyData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitGoodBuyData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[160]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitGoodBuyData() {
    }

    /// <summary>
    /// Copies both ints, so the clone shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitGoodBuyData(LimitGoodBuyData other) : this() {
      goodId_ = other.goodId_;
      nums_ = other.nums_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitGoodBuyData Clone() {
      return new LimitGoodBuyData(this);
    }

    /// <summary>Field number for the "goodId" field.</summary>
    public const int GoodIdFieldNumber = 1;
    private int goodId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodId {
      get { return goodId_; }
      set {
        goodId_ = value;
      }
    }

    /// <summary>Field number for the "nums" field.</summary>
    public const int NumsFieldNumber = 2;
    private int nums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nums {
      get { return nums_; }
      set {
        nums_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitGoodBuyData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitGoodBuyData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GoodId != other.GoodId) return false;
      if (Nums != other.Nums) return false;
      return true;
    }

    /// <summary>
    /// With both fields at 0 the hash is 1. With GoodId 5 and Nums 3 it is 1 ^ 5 ^ 3 = 7, the same
    /// as for GoodId 3 and Nums 5, because XOR ignores which field a value came from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GoodId != 0) hash ^= GoodId.GetHashCode();
      if (Nums != 0) hash ^= Nums.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. A negative int32 is
    /// sign-extended to 64 bits on the wire, so Nums = -1 costs 10 bytes plus the tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoodId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GoodId);
      }
      if (Nums != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Nums);
      }
    }

    /// <summary>
    /// For GoodId 300 and Nums 0: 300 needs 9 bits, so its varint is 2 bytes and the total is 1 + 2
    /// = 3. Nums adds nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoodId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoodId);
      }
      if (Nums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nums);
      }
      return size;
    }

    /// <summary>
    /// Only non-zero values are copied, so merging cannot reset GoodId or Nums to 0; to clear a
    /// field, set the property directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitGoodBuyData other) {
      if (other == null) {
        return;
      }
      if (other.GoodId != 0) {
        GoodId = other.GoodId;
      }
      if (other.Nums != 0) {
        Nums = other.Nums;
      }
    }

    /// <summary>
    /// A repeated tag 8 or 16 keeps the last value read, and any other tag is skipped.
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
            GoodId = input.ReadInt32();
            break;
          }
          case 16: {
            Nums = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a GoodId and a Nums count with the same field numbers, int32 types and tags as
  /// LimitGoodBuyData. Bytes written by one therefore parse into the other, though the classes stay
  /// distinct and report different descriptors.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BuyEventGoodR : pb::IMessage<BuyEventGoodR> {
    private static readonly pb::MessageParser<BuyEventGoodR> _parser = new pb::MessageParser<BuyEventGoodR>(() => new BuyEventGoodR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyEventGoodR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[161]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyEventGoodR() {
    }

    /// <summary>
    /// Copies both ints, leaving nothing shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyEventGoodR(BuyEventGoodR other) : this() {
      goodId_ = other.goodId_;
      nums_ = other.nums_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyEventGoodR Clone() {
      return new BuyEventGoodR(this);
    }

    /// <summary>Field number for the "goodId" field.</summary>
    public const int GoodIdFieldNumber = 1;
    private int goodId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoodId {
      get { return goodId_; }
      set {
        goodId_ = value;
      }
    }

    /// <summary>Field number for the "nums" field.</summary>
    public const int NumsFieldNumber = 2;
    private int nums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nums {
      get { return nums_; }
      set {
        nums_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuyEventGoodR);
    }

    /// <summary>
    /// Two instances are equal exactly when both ints match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyEventGoodR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GoodId != other.GoodId) return false;
      if (Nums != other.Nums) return false;
      return true;
    }

    /// <summary>
    /// Int32 hashes are the values themselves, so GoodId 4 with Nums 0 hashes to 1 ^ 4 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GoodId != 0) hash ^= GoodId.GetHashCode();
      if (Nums != 0) hash ^= Nums.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written when both values are 0. An instance at defaults serializes to zero bytes
    /// and parses back to an equal instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoodId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GoodId);
      }
      if (Nums != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Nums);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte plus its varint, so GoodId 10 and Nums 2 give (1 + 1)
    /// + (1 + 1) = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoodId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoodId);
      }
      if (Nums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nums);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-zero values from other, so a zero Nums in other never clears this
    /// instance's count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyEventGoodR other) {
      if (other == null) {
        return;
      }
      if (other.GoodId != 0) {
        GoodId = other.GoodId;
      }
      if (other.Nums != 0) {
        Nums = other.Nums;
      }
    }

    /// <summary>
    /// Tags 8 and 16 fill GoodId and Nums; anything else is skipped, so an input carrying only
    /// unrelated fields leaves both at 0.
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
            GoodId = input.ReadInt32();
            break;
          }
          case 16: {
            Nums = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Returns Err and ErrStr plus a list of AwardItem entries in field 3. The list is parsed by
  /// AwardItem.Parser, so the element layout is defined by that class.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BuyEventGoodA : pb::IMessage<BuyEventGoodA> {
    private static readonly pb::MessageParser<BuyEventGoodA> _parser = new pb::MessageParser<BuyEventGoodA>(() => new BuyEventGoodA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyEventGoodA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[162]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyEventGoodA() {
    }

    /// <summary>
    /// Shares the ErrStr reference, which is harmless because strings are immutable. The AwardItems
    /// list is cloned so the copy owns its own list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyEventGoodA(BuyEventGoodA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      awardItems_ = other.awardItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyEventGoodA Clone() {
      return new BuyEventGoodA(this);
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
    /// Starts as an empty string rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom need no null test.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      // CheckNotNull throws on null, so the field stays non-null after construction; assign an
      // empty string to clear it.
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "awardItems" field.</summary>
    public const int AwardItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: field 3, length-delimited, one record per award item.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.AwardItem> _repeated_awardItems_codec
        = pb::FieldCodec.ForMessage(26, global::Msg.AwardItem.Parser);
    private readonly pbc::RepeatedField<global::Msg.AwardItem> awardItems_ = new pbc::RepeatedField<global::Msg.AwardItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.AwardItem> AwardItems {
      get { return awardItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuyEventGoodA);
    }

    /// <summary>
    /// Compares ErrStr with the string != operator, which is ordinal and case-sensitive, then
    /// compares the lists element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyEventGoodA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if(!awardItems_.Equals(other.awardItems_)) return false;
      return true;
    }

    /// <summary>
    /// An empty ErrStr is skipped just like a zero int, so unset strings do not affect the hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      hash ^= awardItems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Err uses tag 8, ErrStr uses tag 18 with a UTF-8 length-prefixed body, and each AwardItem is
    /// a tag-26 record. An empty string is not written at all.
    /// </summary>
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
      awardItems_.WriteTo(output, _repeated_awardItems_codec);
    }

    /// <summary>
    /// ComputeStringSize counts the length prefix plus the UTF-8 bytes, so an ErrStr of "ok" adds 1
    /// + 1 + 2 = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      size += awardItems_.CalculateSize(_repeated_awardItems_codec);
      return size;
    }

    /// <summary>
    /// Err and ErrStr are replaced only by non-default values. Award items from other are appended
    /// after this instance's items.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyEventGoodA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      awardItems_.Add(other.awardItems_);
    }

    /// <summary>
    /// ReadString decodes the UTF-8 body, and each tag 26 adds one AwardItem to the end of the
    /// list.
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
          case 26: {
            awardItems_.AddEntriesFrom(input, _repeated_awardItems_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a shop id and a long LastTimeOfLimitGoodChanged, both as varints: field 1 is int32 and
  /// field 2 is int64.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RefreshEventShopR : pb::IMessage<RefreshEventShopR> {
    private static readonly pb::MessageParser<RefreshEventShopR> _parser = new pb::MessageParser<RefreshEventShopR>(() => new RefreshEventShopR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RefreshEventShopR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[163]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshEventShopR() {
    }

    /// <summary>
    /// Copies both values, leaving nothing shared with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshEventShopR(RefreshEventShopR other) : this() {
      shopId_ = other.shopId_;
      lastTimeOfLimitGoodChanged_ = other.lastTimeOfLimitGoodChanged_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshEventShopR Clone() {
      return new RefreshEventShopR(this);
    }

    /// <summary>Field number for the "shop_id" field.</summary>
    public const int ShopIdFieldNumber = 1;
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "lastTimeOfLimitGoodChanged" field.</summary>
    public const int LastTimeOfLimitGoodChangedFieldNumber = 2;
    /// <summary>
    /// Stored as int64, so values beyond the int range still fit. As everywhere in this class, 0 is
    /// treated as unset.
    /// </summary>
    private long lastTimeOfLimitGoodChanged_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastTimeOfLimitGoodChanged {
      get { return lastTimeOfLimitGoodChanged_; }
      set {
        lastTimeOfLimitGoodChanged_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RefreshEventShopR);
    }

    /// <summary>
    /// Both fields must match; the long is compared as a whole 64-bit value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RefreshEventShopR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (LastTimeOfLimitGoodChanged != other.LastTimeOfLimitGoodChanged) return false;
      return true;
    }

    /// <summary>
    /// long.GetHashCode folds the high and low 32-bit halves together, so distinct longs can share
    /// a hash, but Equals still tells them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (LastTimeOfLimitGoodChanged != 0L) hash ^= LastTimeOfLimitGoodChanged.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 followed by the shop id, then tag 16 followed by the int64. For ShopId 7 and a
    /// long of 0 that is just two bytes, 0x08 0x07.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (LastTimeOfLimitGoodChanged != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(LastTimeOfLimitGoodChanged);
      }
    }

    /// <summary>
    /// For the values above this returns 2, matching the two bytes WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (LastTimeOfLimitGoodChanged != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastTimeOfLimitGoodChanged);
      }
      return size;
    }

    /// <summary>
    /// Non-zero values in other overwrite these, and zeros leave them as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RefreshEventShopR other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.LastTimeOfLimitGoodChanged != 0L) {
        LastTimeOfLimitGoodChanged = other.LastTimeOfLimitGoodChanged;
      }
    }

    /// <summary>
    /// Tag 16 is read with ReadInt64 here, while the same tag means an int32 in the classes above.
    /// Each class interprets tags only by its own field list.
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
            ShopId = input.ReadInt32();
            break;
          }
          case 16: {
            LastTimeOfLimitGoodChanged = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Returns Err, ErrStr, a RefreshedFlag int, an EndTime long and an optional LimitGoodBuyDatas in
  /// field 6. Unlike the list fields elsewhere, Datas can be null, and null means the field is
  /// absent on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RefreshEventShopA : pb::IMessage<RefreshEventShopA> {
    private static readonly pb::MessageParser<RefreshEventShopA> _parser = new pb::MessageParser<RefreshEventShopA>(() => new RefreshEventShopA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RefreshEventShopA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[164]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshEventShopA() {
    }

    /// <summary>
    /// Clones Datas through LimitGoodBuyDatas.Clone when present, giving the copy its own nested
    /// message and list. A null Datas stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshEventShopA(RefreshEventShopA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      refreshedFlag_ = other.refreshedFlag_;
      endTime_ = other.endTime_;
      Datas = other.datas_ != null ? other.Datas.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshEventShopA Clone() {
      return new RefreshEventShopA(this);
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

    /// <summary>Field number for the "refreshedFlag" field.</summary>
    public const int RefreshedFlagFieldNumber = 3;
    private int refreshedFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshedFlag {
      get { return refreshedFlag_; }
      set {
        refreshedFlag_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 4;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "datas" field.</summary>
    public const int DatasFieldNumber = 6;
    /// <summary>
    /// Null until assigned, or until a tag-50 record is parsed or merged; field number 6 gives tag
    /// (6 &lt;&lt; 3) | 2 = 50. This class reads no field 5, so a field 5 on the wire falls to the
    /// default branch and is skipped.
    /// </summary>
    private global::Msg.LimitGoodBuyDatas datas_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.LimitGoodBuyDatas Datas {
      get { return datas_; }
      // Accepts null, unlike ErrStr, and stores the reference as given. Later changes made through
      // the caller's reference therefore show up here.
      set {
        datas_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RefreshEventShopA);
    }

    /// <summary>
    /// object.Equals treats two null Datas as equal and a null against a non-null as unequal;
    /// otherwise it defers to LimitGoodBuyDatas.Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RefreshEventShopA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (RefreshedFlag != other.RefreshedFlag) return false;
      if (EndTime != other.EndTime) return false;
      if (!object.Equals(Datas, other.Datas)) return false;
      return true;
    }

    /// <summary>
    /// A null Datas contributes nothing to the hash, while a present but empty one adds its own
    /// hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (RefreshedFlag != 0) hash ^= RefreshedFlag.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (datas_ != null) hash ^= Datas.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Datas as tag 50, then its byte length, then its own fields, with WriteMessage taking
    /// the length from the nested message's size. A present but empty Datas still costs two bytes,
    /// 0x32 0x00.
    /// </summary>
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
      if (RefreshedFlag != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RefreshedFlag);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(EndTime);
      }
      if (datas_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Datas);
      }
    }

    /// <summary>
    /// Datas costs 1 for tag 50 plus ComputeMessageSize, which is the varint length prefix plus the
    /// nested size. If Datas holds only a long of 1000000, its nested size is 1 + 3 = 4, so this
    /// field adds 1 + 1 + 4 = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      if (RefreshedFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshedFlag);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (datas_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Datas);
      }
      return size;
    }

    /// <summary>
    /// Merges a present Datas in other into this one, creating an empty one first if needed, so the
    /// nested long follows the non-zero rule and the nested list is appended. A null Datas in other
    /// leaves this Datas unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RefreshEventShopA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.RefreshedFlag != 0) {
        RefreshedFlag = other.RefreshedFlag;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.datas_ != null) {
        if (datas_ == null) {
          datas_ = new global::Msg.LimitGoodBuyDatas();
        }
        Datas.MergeFrom(other.Datas);
      }
    }

    /// <summary>
    /// Tags 8, 18, 24 and 32 set the four scalar fields, with the last occurrence winning. Tag 50
    /// goes into the nested message, and anything else is skipped.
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
          case 24: {
            RefreshedFlag = input.ReadInt32();
            break;
          }
          case 32: {
            EndTime = input.ReadInt64();
            break;
          }
          // Reads into the existing Datas instead of replacing it, so two tag-50 records in one
          // input merge: the later long wins if non-zero and both lists are concatenated.
          case 50: {
            if (datas_ == null) {
              datas_ = new global::Msg.LimitGoodBuyDatas();
            }
            input.ReadMessage(datas_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Six varint fields: four int32 values (GroupId, CurLucky, Tier, BuyNums) and then two int64
  /// values (EndTime, LastEndTime), numbered 1 to 6. EventChestChangeNotify carries these as list
  /// elements.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChestItem : pb::IMessage<ChestItem> {
    private static readonly pb::MessageParser<ChestItem> _parser = new pb::MessageParser<ChestItem>(() => new ChestItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChestItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[165]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChestItem() {
    }

    /// <summary>
    /// Copies all six values, so the clone shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChestItem(ChestItem other) : this() {
      groupId_ = other.groupId_;
      curLucky_ = other.curLucky_;
      tier_ = other.tier_;
      buyNums_ = other.buyNums_;
      endTime_ = other.endTime_;
      lastEndTime_ = other.lastEndTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChestItem Clone() {
      return new ChestItem(this);
    }

    /// <summary>Field number for the "groupId" field.</summary>
    public const int GroupIdFieldNumber = 1;
    private int groupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "curLucky" field.</summary>
    public const int CurLuckyFieldNumber = 2;
    private int curLucky_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurLucky {
      get { return curLucky_; }
      set {
        curLucky_ = value;
      }
    }

    /// <summary>Field number for the "tier" field.</summary>
    public const int TierFieldNumber = 3;
    private int tier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tier {
      get { return tier_; }
      set {
        tier_ = value;
      }
    }

    /// <summary>Field number for the "buyNums" field.</summary>
    public const int BuyNumsFieldNumber = 4;
    private int buyNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuyNums {
      get { return buyNums_; }
      set {
        buyNums_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 5;
    private long endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "lastEndTime" field.</summary>
    public const int LastEndTimeFieldNumber = 6;
    private long lastEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastEndTime {
      get { return lastEndTime_; }
      set {
        lastEndTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChestItem);
    }

    /// <summary>
    /// All six fields must match, each compared by exact value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChestItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GroupId != other.GroupId) return false;
      if (CurLucky != other.CurLucky) return false;
      if (Tier != other.Tier) return false;
      if (BuyNums != other.BuyNums) return false;
      if (EndTime != other.EndTime) return false;
      if (LastEndTime != other.LastEndTime) return false;
      return true;
    }

    /// <summary>
    /// Each non-zero field is XORed in, so two chests whose values cancel under XOR can collide;
    /// Equals still separates them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (CurLucky != 0) hash ^= CurLucky.GetHashCode();
      if (Tier != 0) hash ^= Tier.GetHashCode();
      if (BuyNums != 0) hash ^= BuyNums.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (LastEndTime != 0L) hash ^= LastEndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags run 8, 16, 24, 32, 40 and 48, which are field numbers 1 to 6 shifted left by 3 with
    /// wire type 0. Fields at 0 are left out, so a chest with only GroupId 2 and Tier 1 encodes as
    /// four bytes: 0x08 0x02 0x18 0x01.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GroupId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GroupId);
      }
      if (CurLucky != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurLucky);
      }
      if (Tier != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Tier);
      }
      if (BuyNums != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BuyNums);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EndTime);
      }
      if (LastEndTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(LastEndTime);
      }
    }

    /// <summary>
    /// Sums six optional terms of one tag byte plus a varint. The chest above gives (1 + 1) + (1 +
    /// 1) = 4, matching WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GroupId);
      }
      if (CurLucky != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurLucky);
      }
      if (Tier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tier);
      }
      if (BuyNums != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuyNums);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (LastEndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastEndTime);
      }
      return size;
    }

    /// <summary>
    /// Overwrites each field only with a non-zero value, so merging cannot put BuyNums or any other
    /// field back to 0. It can still replace a field with any non-zero value, including a smaller
    /// or negative one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChestItem other) {
      if (other == null) {
        return;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.CurLucky != 0) {
        CurLucky = other.CurLucky;
      }
      if (other.Tier != 0) {
        Tier = other.Tier;
      }
      if (other.BuyNums != 0) {
        BuyNums = other.BuyNums;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.LastEndTime != 0L) {
        LastEndTime = other.LastEndTime;
      }
    }

    /// <summary>
    /// Each of the six tags maps to one field, and the int64 fields use ReadInt64. A repeated tag
    /// keeps its last value, and unknown tags are skipped.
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
            GroupId = input.ReadInt32();
            break;
          }
          case 16: {
            CurLucky = input.ReadInt32();
            break;
          }
          case 24: {
            Tier = input.ReadInt32();
            break;
          }
          case 32: {
            BuyNums = input.ReadInt32();
            break;
          }
          case 40: {
            EndTime = input.ReadInt64();
            break;
          }
          case 48: {
            LastEndTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single list of ChestItem in field 1 and nothing else. An empty list serializes to zero
  /// bytes, the same as an instance built with no items.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EventChestChangeNotify : pb::IMessage<EventChestChangeNotify> {
    private static readonly pb::MessageParser<EventChestChangeNotify> _parser = new pb::MessageParser<EventChestChangeNotify>(() => new EventChestChangeNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventChestChangeNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[166]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventChestChangeNotify() {
    }

    /// <summary>
    /// Clones the list so the copy owns its own list of chests.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventChestChangeNotify(EventChestChangeNotify other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventChestChangeNotify Clone() {
      return new EventChestChangeNotify(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited, one record per ChestItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.ChestItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.ChestItem.Parser);
    private readonly pbc::RepeatedField<global::Msg.ChestItem> items_ = new pbc::RepeatedField<global::Msg.ChestItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.ChestItem> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EventChestChangeNotify);
    }

    /// <summary>
    /// Equal when the two lists hold equal ChestItem elements in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventChestChangeNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    /// <summary>
    /// The list hash is XORed in even when the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes one tag-10 record per chest in list order, and nothing for an empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    /// <summary>
    /// Each chest adds one tag byte, its length prefix and its own size. A chest of 4 body bytes
    /// adds 1 + 1 + 4 = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's chests to this list. Entries with the same GroupId are not combined, so
    /// merging the same notification twice leaves duplicates.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventChestChangeNotify other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    /// <summary>
    /// Each tag 10 parses one ChestItem and appends it, so the list keeps wire order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single int32 LeaderIndex in field 1. A value of 0 is unset and is not written, so 0
  /// and absent cannot be told apart on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChooseGiftLeaderR : pb::IMessage<ChooseGiftLeaderR> {
    private static readonly pb::MessageParser<ChooseGiftLeaderR> _parser = new pb::MessageParser<ChooseGiftLeaderR>(() => new ChooseGiftLeaderR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChooseGiftLeaderR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[167]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChooseGiftLeaderR() {
    }

    /// <summary>
    /// Copies the single int.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChooseGiftLeaderR(ChooseGiftLeaderR other) : this() {
      leaderIndex_ = other.leaderIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChooseGiftLeaderR Clone() {
      return new ChooseGiftLeaderR(this);
    }

    /// <summary>Field number for the "leaderIndex" field.</summary>
    public const int LeaderIndexFieldNumber = 1;
    private int leaderIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeaderIndex {
      get { return leaderIndex_; }
      set {
        leaderIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChooseGiftLeaderR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChooseGiftLeaderR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LeaderIndex != other.LeaderIndex) return false;
      return true;
    }

    /// <summary>
    /// The hash is 1 when LeaderIndex is 0 and 1 ^ n otherwise; for example, 3 gives 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LeaderIndex != 0) hash ^= LeaderIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// LeaderIndex 3 encodes as 0x08 0x03, and at 0 nothing is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LeaderIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LeaderIndex);
      }
    }

    /// <summary>
    /// Returns 0 for LeaderIndex 0, 2 for values 1 to 127, and 11 for any negative value, because
    /// of sign extension.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LeaderIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeaderIndex);
      }
      return size;
    }

    /// <summary>
    /// A zero LeaderIndex in other is ignored, so merging cannot move this instance back to index
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChooseGiftLeaderR other) {
      if (other == null) {
        return;
      }
      if (other.LeaderIndex != 0) {
        LeaderIndex = other.LeaderIndex;
      }
    }

    /// <summary>
    /// Only tag 8 sets LeaderIndex; every other tag is skipped.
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
            LeaderIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Returns Err, ErrStr and a list of Item entries in field 3, parsed by Item.Parser. The layout
  /// mirrors BuyEventGoodA apart from the element type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChooseGiftLeaderA : pb::IMessage<ChooseGiftLeaderA> {
    private static readonly pb::MessageParser<ChooseGiftLeaderA> _parser = new pb::MessageParser<ChooseGiftLeaderA>(() => new ChooseGiftLeaderA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChooseGiftLeaderA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[168]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChooseGiftLeaderA() {
    }

    /// <summary>
    /// Shares the immutable ErrStr reference and clones the ItemAry list so the copy can change it
    /// independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChooseGiftLeaderA(ChooseGiftLeaderA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      itemAry_ = other.itemAry_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChooseGiftLeaderA Clone() {
      return new ChooseGiftLeaderA(this);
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
    /// Starts as an empty string so the Length checks elsewhere in the class need no null test.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      // Throws on null through CheckNotNull; an empty string is the way to clear the value.
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "item_ary" field.</summary>
    public const int ItemAryFieldNumber = 3;
    /// <summary>
    /// Tag 26 is again field 3, length-delimited, one record per Item.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.Item> _repeated_itemAry_codec
        = pb::FieldCodec.ForMessage(26, global::Msg.Item.Parser);
    private readonly pbc::RepeatedField<global::Msg.Item> itemAry_ = new pbc::RepeatedField<global::Msg.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.Item> ItemAry {
      get { return itemAry_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChooseGiftLeaderA);
    }

    /// <summary>
    /// Compares Err, then ErrStr ordinally, then the two lists element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChooseGiftLeaderA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if(!itemAry_.Equals(other.itemAry_)) return false;
      return true;
    }

    /// <summary>
    /// Err and ErrStr are skipped at their defaults, while the list hash is always XORed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      hash ^= itemAry_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Err under tag 8 and ErrStr under tag 18 when they are set, then one tag-26 record per
    /// item.
    /// </summary>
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
      itemAry_.WriteTo(output, _repeated_itemAry_codec);
    }

    /// <summary>
    /// For Err 1, an empty ErrStr and no items the size is 1 + 1 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Err != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Err);
      }
      if (ErrStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      size += itemAry_.CalculateSize(_repeated_itemAry_codec);
      return size;
    }

    /// <summary>
    /// Non-default Err and ErrStr replace these, and other's items are appended after the current
    /// ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChooseGiftLeaderA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      itemAry_.Add(other.itemAry_);
    }

    /// <summary>
    /// Each tag 26 appends one Item, tags 8 and 18 keep their last value, and unknown tags are
    /// skipped.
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
          case 26: {
            itemAry_.AddEntriesFrom(input, _repeated_itemAry_codec);
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
