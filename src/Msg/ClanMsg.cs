/*
 * Defines the clan message classes of namespace Msg. Each one is a sealed IMessage<T> that can be
 * built, cloned, compared by value, written to and read from the protobuf binary wire format.
 * Outgoing data passes through WriteTo, whose byte count CalculateSize must predict exactly.
 * Incoming data enters through the static Parser, which creates a fresh instance and feeds it to
 * MergeFrom(CodedInputStream). Scalar fields holding their default (0, the empty string or the
 * enum's named default) and null nested messages are skipped in the same way by WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(other), so a change to one must be mirrored in the
 * other three. Descriptor reads the shared MsgReflection message list at a fixed index that must
 * stay in step with the schema.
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
  /// ClanRecommendListR carries one int32, NationIndex, as field 1. Because proto3 omits zero
  /// scalars, an instance with NationIndex 0 serializes to zero bytes, and the receiver cannot tell
  /// an explicit 0 from a field that was never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanRecommendListR : pb::IMessage<ClanRecommendListR> {
    /// <summary>
    /// One parser is shared by all parses of this type. Its factory lambda gives each parse a
    /// brand-new ClanRecommendListR to merge bytes into, so parsed results never share state with
    /// each other or with this static.
    /// </summary>
    private static readonly pb::MessageParser<ClanRecommendListR> _parser = new pb::MessageParser<ClanRecommendListR>(() => new ClanRecommendListR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanRecommendListR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 112 picks this type out of the file descriptor's message list. Reflection users such
      // as JsonFormatter in ToString go through it, so the index has to match this message's
      // position in the schema or they will describe the wrong fields.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[112]; }
    }

    /// <summary>
    /// The explicit IMessage implementation forwards to the static Descriptor, so code that holds
    /// only an IMessage reference reaches the same descriptor as code that names the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanRecommendListR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanRecommendListR(ClanRecommendListR other) : this() {
      // The only field is a value type, so copying it is enough for Clone to return an instance
      // that is fully independent of the source.
      nationIndex_ = other.nationIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanRecommendListR Clone() {
      return new ClanRecommendListR(this);
    }

    /// <summary>Field number for the "NationIndex" field.</summary>
    public const int NationIndexFieldNumber = 1;
    private int nationIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NationIndex {
      get { return nationIndex_; }
      set {
        nationIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The object overload casts with as, so a null argument or an argument of another type
      // becomes null and the typed overload returns false.
      return Equals(other as ClanRecommendListR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanRecommendListR other) {
      // A null argument is never equal, and the same reference is equal at once without any field
      // being compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value: two separately built instances with the same NationIndex compare
      // equal, which is consistent with GetHashCode hashing only that value.
      if (NationIndex != other.NationIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field. int.GetHashCode returns the value itself,
      // so NationIndex 6 gives 1 ^ 6 = 7, while NationIndex 0 leaves the hash at 1, the same as a
      // new instance.
      int hash = 1;
      if (NationIndex != 0) hash ^= NationIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging; it is not the wire format
      // and is not read back anywhere in this code.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (field 1 << 3) | wire type 0, the varint type. A zero value is skipped, which is
      // why CalculateSize must skip it too.
      if (NationIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NationIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NationIndex != 0) {
        // The 1 counts the single tag byte. NationIndex 300 is a two-byte varint, so it adds 3. A
        // negative int32 is sign-extended to a 10-byte varint, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NationIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanRecommendListR other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero source value is treated as unset, so merging a default instance changes nothing,
      // and a 0 can never overwrite a non-zero NationIndex here.
      if (other.NationIndex != 0) {
        NationIndex = other.NationIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, which ends the loop. Fields may arrive in any order, and a repeated tag 8
      // leaves the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so bytes from a schema with extra
            // fields still parse. This type keeps no unknown-field set, so the skipped data is
            // lost on re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            NationIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanRecommendListA holds an int32 Err, a string ErrStr and a repeated list of ClanProfile
  /// messages as fields 1 to 3. The list property has no setter, so callers fill the list in place.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanRecommendListA : pb::IMessage<ClanRecommendListA> {
    private static readonly pb::MessageParser<ClanRecommendListA> _parser = new pb::MessageParser<ClanRecommendListA>(() => new ClanRecommendListA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanRecommendListA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[113]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanRecommendListA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanRecommendListA(ClanRecommendListA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The list is cloned rather than shared, so adding to or removing from the copy's
      // ClanProfiles leaves the source's list untouched.
      clanProfiles_ = other.clanProfiles_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanRecommendListA Clone() {
      return new ClanRecommendListA(this);
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 1;
    /// <summary>
    /// Err is a plain int32 with 0 as its default. Zero is never written, so a value of 0 and an
    /// unset value look the same after a round trip.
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
    /// ErrStr starts as the empty string and its setter rejects null, so the field is never null
    /// and every ErrStr.Length check in this class is safe.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        // Assigning null throws ArgumentNullException instead of storing it. To clear the field,
        // assign the empty string.
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClanProfiles" field.</summary>
    public const int ClanProfilesFieldNumber = 3;
    /// <summary>
    /// This codec pairs tag 26 (field 3, length-delimited) with ClanProfile.Parser. WriteTo,
    /// CalculateSize and the stream MergeFrom all pass this same codec, which keeps the three in
    /// agreement on the encoding.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.ClanProfile> _repeated_clanProfiles_codec
        = pb::FieldCodec.ForMessage(26, global::Msg.ClanProfile.Parser);
    /// <summary>
    /// The list is readonly and exposed without a setter. Clone, both MergeFrom overloads and the
    /// parser all work on this single instance, so it is never replaced.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.ClanProfile> clanProfiles_ = new pbc::RepeatedField<global::Msg.ClanProfile>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.ClanProfile> ClanProfiles {
      get { return clanProfiles_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanRecommendListA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanRecommendListA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // RepeatedField equality compares the counts and then the elements in order, so the same
      // profiles in a different order make two messages unequal.
      if(!clanProfiles_.Equals(other.clanProfiles_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // Unlike the scalar fields, the list's hash is XORed in with no emptiness check.
      hash ^= clanProfiles_.GetHashCode();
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
      // Each element is written as its own tag-26 record with a length prefix, in list order. An
      // empty list writes nothing at all.
      clanProfiles_.WriteTo(output, _repeated_clanProfiles_codec);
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
      // Each element costs 1 tag byte, plus its length-prefix varint, plus the profile's own size.
      // Two profiles of 10 bytes each therefore add 2 × (1 + 1 + 10) = 24.
      size += clanProfiles_.CalculateSize(_repeated_clanProfiles_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanRecommendListA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      // An empty source ErrStr counts as unset and cannot blank out a message already present
      // here.
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      // Repeated fields append rather than replace, so merging the same source into a target twice
      // leaves the source's profiles in the target twice.
      clanProfiles_.Add(other.clanProfiles_);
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
            // Each tag-26 record read here appends one profile. Profiles scattered through the
            // stream are gathered in the order they arrive, after any already in the list.
            clanProfiles_.AddEntriesFrom(input, _repeated_clanProfiles_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanSearchR carries a single string Name as field 1, sent as length-delimited UTF-8.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanSearchR : pb::IMessage<ClanSearchR> {
    private static readonly pb::MessageParser<ClanSearchR> _parser = new pb::MessageParser<ClanSearchR>(() => new ClanSearchR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanSearchR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[114]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanSearchR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanSearchR(ClanSearchR other) : this() {
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanSearchR Clone() {
      return new ClanSearchR(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Name is never null: it starts empty and its setter checks for null, so the Length tests
    /// below cannot throw.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanSearchR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanSearchR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Name adds nothing, so an instance whose Name is "" hashes to 1 like a new
      // instance. This matches Equals, which treats the two as equal.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2. WriteString emits a varint byte length followed
        // by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes, not chars. Name "abc" costs 1 tag + 1 length + 3
        // data = 5 bytes, and each character that needs two UTF-8 bytes counts as 2.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanSearchR other) {
      if (other == null) {
        return;
      }
      // An empty source Name is treated as unset, so a merge never clears this instance's Name.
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
            input.SkipLastField();
            break;
          case 10: {
            // ReadString decodes the length-prefixed UTF-8 data and the Name setter stores it. If
            // tag 10 appears again, the later value replaces the earlier one.
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanSearchA pairs the Err and ErrStr result fields with an optional nested Clan message in
  /// field 3. Unlike the scalars, the Clan field has a real absent state, which is null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanSearchA : pb::IMessage<ClanSearchA> {
    private static readonly pb::MessageParser<ClanSearchA> _parser = new pb::MessageParser<ClanSearchA>(() => new ClanSearchA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanSearchA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[115]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanSearchA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanSearchA(ClanSearchA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The copy calls Clone on the nested Clan so that it gets its own instance. A null Clan
      // stays null.
      Clan = other.clan_ != null ? other.Clan.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanSearchA Clone() {
      return new ClanSearchA(this);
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

    /// <summary>Field number for the "clan" field.</summary>
    public const int ClanFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// overloads all branch on clan_ != null.
    /// </summary>
    private global::Msg.Clan clan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Clan Clan {
      get { return clan_; }
      set {
        // The setter takes null without any check; assigning null is how a caller removes the
        // nested Clan.
        clan_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanSearchA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanSearchA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal, and
      // otherwise defers to Clan's own Equals.
      if (!object.Equals(Clan, other.Clan)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The nested hash is mixed in only when a Clan is present, so an absent Clan leaves the hash
      // as the scalar fields made it.
      if (clan_ != null) hash ^= Clan.GetHashCode();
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
      // Tag 26 marks field 3 as length-delimited. WriteMessage writes the Clan's size and then its
      // content, so a present Clan is written even when it holds only defaults, and its presence
      // survives the round trip.
      if (clan_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Clan);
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
      if (clan_ != null) {
        // ComputeMessageSize includes the length prefix. A Clan whose own CalculateSize is 20 adds
        // 1 + 1 + 20 = 22 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clan);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanSearchA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      // When the source has a Clan, it is merged field by field into this instance's Clan, which
      // is created empty first if missing. This instance does not take over the source's Clan
      // reference.
      if (other.clan_ != null) {
        if (clan_ == null) {
          clan_ = new global::Msg.Clan();
        }
        Clan.MergeFrom(other.Clan);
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
            // If tag 26 appears more than once, the later Clan bytes merge into the instance made
            // by the earlier one instead of starting fresh, which is protobuf's rule for repeated
            // singular message fields.
            if (clan_ == null) {
              clan_ = new global::Msg.Clan();
            }
            // ReadMessage reads the length prefix and limits the nested Clan's parse to that many
            // bytes, then control returns to this loop for the next outer tag.
            input.ReadMessage(clan_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanInfoR carries one int64 Id as field 1. An Id of 0 is never put on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanInfoR : pb::IMessage<ClanInfoR> {
    private static readonly pb::MessageParser<ClanInfoR> _parser = new pb::MessageParser<ClanInfoR>(() => new ClanInfoR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanInfoR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[116]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInfoR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInfoR(ClanInfoR other) : this() {
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInfoR Clone() {
      return new ClanInfoR(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id is a signed 64-bit value with 0 as its default, so any non-zero id, negative or positive,
    /// is kept and sent.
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
      return Equals(other as ClanInfoR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanInfoR other) {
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
      // long.GetHashCode XORs the low and high 32-bit halves. For Id 5 that is 5, so the hash is 1
      // ^ 5 = 4.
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
        // WriteInt64 uses a plain varint, not zigzag. Small positive ids take few bytes, but any
        // negative id takes 10.
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Id 1 costs 2 bytes (tag plus a 1-byte varint). Id 2^35 needs 36 bits, which makes 6
        // varint bytes and 7 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanInfoR other) {
      if (other == null) {
        return;
      }
      // A zero source Id is treated as unset, so a merge cannot reset a non-zero Id to 0.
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
            // Only tag 8 (field 1, varint) is taken; an Id sent under any other wire type falls to
            // the default branch and is skipped.
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanInfoA has the same shape as ClanSearchA: Err, ErrStr and an optional nested Clan at field
  /// 3. Only the type and its descriptor index differ.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanInfoA : pb::IMessage<ClanInfoA> {
    private static readonly pb::MessageParser<ClanInfoA> _parser = new pb::MessageParser<ClanInfoA>(() => new ClanInfoA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanInfoA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[117]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInfoA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInfoA(ClanInfoA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The nested Clan goes through the Clan property setter with a cloned value, or null when
      // the source has none.
      Clan = other.clan_ != null ? other.Clan.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInfoA Clone() {
      return new ClanInfoA(this);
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

    /// <summary>Field number for the "clan" field.</summary>
    public const int ClanFieldNumber = 3;
    private global::Msg.Clan clan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Clan Clan {
      get { return clan_; }
      set {
        clan_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanInfoA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanInfoA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // A present nested Clan is compared by value through Clan.Equals, not by reference, so two
      // separately parsed answers holding equal Clans compare equal.
      if (!object.Equals(Clan, other.Clan)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // Skipping a null Clan keeps the hash consistent with Equals: two instances that both lack a
      // Clan and agree on Err and ErrStr hash the same.
      if (clan_ != null) hash ^= Clan.GetHashCode();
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
      // The Clan is written last, after the scalar fields; field order on the wire does not matter
      // to the reader loop below.
      if (clan_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Clan);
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
      if (clan_ != null) {
        // The Clan's full nested size, including its length prefix, is added here; it must equal
        // what WriteMessage emits above or the written stream will not match the computed size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clan);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanInfoA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.clan_ != null) {
        // A missing target Clan is created empty before merging, so merging into a fresh ClanInfoA
        // yields a Clan with the same field values as the source's.
        if (clan_ == null) {
          clan_ = new global::Msg.Clan();
        }
        Clan.MergeFrom(other.Clan);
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
            // The first tag-26 record creates the Clan and later ones merge into it.
            if (clan_ == null) {
              clan_ = new global::Msg.Clan();
            }
            input.ReadMessage(clan_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanCreateR wraps one optional ClanProfile as field 1. With no Profile set, the message
  /// serializes to nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanCreateR : pb::IMessage<ClanCreateR> {
    private static readonly pb::MessageParser<ClanCreateR> _parser = new pb::MessageParser<ClanCreateR>(() => new ClanCreateR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanCreateR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[118]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanCreateR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanCreateR(ClanCreateR other) : this() {
      // Profile is cloned for the copy, so changing the copy's profile does not change the
      // source's.
      Profile = other.profile_ != null ? other.Profile.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanCreateR Clone() {
      return new ClanCreateR(this);
    }

    /// <summary>Field number for the "profile" field.</summary>
    public const int ProfileFieldNumber = 1;
    /// <summary>
    /// Null means no profile; there is no separate has-flag, and the null checks below act as one.
    /// </summary>
    private global::Msg.ClanProfile profile_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ClanProfile Profile {
      get { return profile_; }
      set {
        profile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanCreateR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanCreateR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests entirely on the nested profile, so two instances with null profiles are
      // equal.
      if (!object.Equals(Profile, other.Profile)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // When profile_ is null, the hash stays at 1, the same as a freshly built instance.
      if (profile_ != null) hash ^= Profile.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (profile_ != null) {
        // Tag 10 here is field 1 with wire type 2; it is length-delimited because the field holds
        // a nested message.
        output.WriteRawTag(10);
        output.WriteMessage(Profile);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (profile_ != null) {
        // A profile whose own size is 30 bytes adds 1 tag + 1 length + 30 = 32.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Profile);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanCreateR other) {
      if (other == null) {
        return;
      }
      if (other.profile_ != null) {
        // Missing target profiles are created before the merge, so merging a present source
        // profile into an empty ClanCreateR always leaves a non-null Profile.
        if (profile_ == null) {
          profile_ = new global::Msg.ClanProfile();
        }
        Profile.MergeFrom(other.Profile);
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
            // The first tag-10 record allocates the profile; later tag-10 records merge their
            // fields into it, so the last non-default value of each profile field wins.
            if (profile_ == null) {
              profile_ = new global::Msg.ClanProfile();
            }
            input.ReadMessage(profile_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanCreateA is Err and ErrStr plus an optional nested Clan at field 3, with the same
  /// null-means-absent handling as the other classes carrying a Clan.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanCreateA : pb::IMessage<ClanCreateA> {
    private static readonly pb::MessageParser<ClanCreateA> _parser = new pb::MessageParser<ClanCreateA>(() => new ClanCreateA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanCreateA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[119]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanCreateA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanCreateA(ClanCreateA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The nested Clan is cloned, so the copy and the source hold distinct Clan instances.
      Clan = other.clan_ != null ? other.Clan.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanCreateA Clone() {
      return new ClanCreateA(this);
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

    /// <summary>Field number for the "clan" field.</summary>
    public const int ClanFieldNumber = 3;
    /// <summary>
    /// clan_ starts null; it becomes non-null only through the setter, through MergeFrom(other)
    /// when the source has a Clan, or when tag 26 is read.
    /// </summary>
    private global::Msg.Clan clan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Clan Clan {
      get { return clan_; }
      set {
        clan_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanCreateA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanCreateA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // The nested Clan is compared last, after the cheaper scalar checks have had a chance to
      // return false.
      if (!object.Equals(Clan, other.Clan)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The Clan's hash is taken only when present, which keeps GetHashCode consistent with Equals
      // for Clan-less instances.
      if (clan_ != null) hash ^= Clan.GetHashCode();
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
        // Err is written as a varint int32, so a negative Err costs 10 bytes on the wire.
        output.WriteInt32(Err);
      }
      if (ErrStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ErrStr);
      }
      if (clan_ != null) {
        output.WriteRawTag(26);
        // The tag-26 record carries the Clan's own serialization behind a length prefix.
        output.WriteMessage(Clan);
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
      if (clan_ != null) {
        // The nested size term covers the tag byte plus ComputeMessageSize, which itself includes
        // the length prefix and the Clan's CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clan);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanCreateA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.clan_ != null) {
        // Creating an empty Clan before merging lets the nested merge apply only the source's
        // non-default fields, keeping any the target already had.
        if (clan_ == null) {
          clan_ = new global::Msg.Clan();
        }
        Clan.MergeFrom(other.Clan);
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
            // The Clan is allocated lazily on its first tag-26 record, so a stream without field 3
            // leaves Clan null.
            if (clan_ == null) {
              clan_ = new global::Msg.Clan();
            }
            input.ReadMessage(clan_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanEditProfileR carries one optional ClanProfile at field 1. It has the same layout as
  /// ClanCreateR but is a distinct type with its own descriptor index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanEditProfileR : pb::IMessage<ClanEditProfileR> {
    private static readonly pb::MessageParser<ClanEditProfileR> _parser = new pb::MessageParser<ClanEditProfileR>(() => new ClanEditProfileR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanEditProfileR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[120]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEditProfileR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEditProfileR(ClanEditProfileR other) : this() {
      // The profile is cloned when present, so the copy has no link to the source's profile
      // instance.
      Profile = other.profile_ != null ? other.Profile.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEditProfileR Clone() {
      return new ClanEditProfileR(this);
    }

    /// <summary>Field number for the "profile" field.</summary>
    public const int ProfileFieldNumber = 1;
    private global::Msg.ClanProfile profile_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ClanProfile Profile {
      get { return profile_; }
      set {
        // The setter stores whatever it is given, null included, with no copy.
        profile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanEditProfileR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanEditProfileR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is decided solely by the nested profile through object.Equals, which handles null
      // on either side.
      if (!object.Equals(Profile, other.Profile)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The single nested field is the only input to the hash besides the seed value 1.
      if (profile_ != null) hash ^= Profile.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (profile_ != null) {
        output.WriteRawTag(10);
        // A non-null profile is always emitted, so a present but empty profile still reaches the
        // reader as a present field.
        output.WriteMessage(Profile);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (profile_ != null) {
        // The size is 1 byte for tag 10 plus ComputeMessageSize, which already includes the length
        // prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Profile);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanEditProfileR other) {
      if (other == null) {
        return;
      }
      if (other.profile_ != null) {
        // The target's profile is created on demand and then merged, so existing target profile
        // values that the source leaves at their default are kept.
        if (profile_ == null) {
          profile_ = new global::Msg.ClanProfile();
        }
        Profile.MergeFrom(other.Profile);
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
            // Repeated tag-10 records accumulate into one profile object rather than replacing it.
            if (profile_ == null) {
              profile_ = new global::Msg.ClanProfile();
            }
            input.ReadMessage(profile_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanEditProfileA has Err, ErrStr and an optional ClanProfile at field 3, using the same write,
  /// size and merge pattern as the other result types.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanEditProfileA : pb::IMessage<ClanEditProfileA> {
    private static readonly pb::MessageParser<ClanEditProfileA> _parser = new pb::MessageParser<ClanEditProfileA>(() => new ClanEditProfileA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanEditProfileA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[121]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEditProfileA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEditProfileA(ClanEditProfileA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
      // The Profile setter receives a cloned profile, or null when the source lacks one.
      Profile = other.profile_ != null ? other.Profile.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEditProfileA Clone() {
      return new ClanEditProfileA(this);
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

    /// <summary>Field number for the "profile" field.</summary>
    public const int ProfileFieldNumber = 3;
    /// <summary>
    /// Unlike ClanEditProfileR, the profile here sits at field 3, after the two result fields, so
    /// its tag is 26 rather than 10.
    /// </summary>
    private global::Msg.ClanProfile profile_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ClanProfile Profile {
      get { return profile_; }
      set {
        profile_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanEditProfileA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanEditProfileA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // Profiles are compared by value through object.Equals, which returns true for two nulls.
      if (!object.Equals(Profile, other.Profile)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      // The profile contributes to the hash only when present, mirroring the null checks in
      // WriteTo and CalculateSize.
      if (profile_ != null) hash ^= Profile.GetHashCode();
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
      if (profile_ != null) {
        output.WriteRawTag(26);
        // Field 3 is written with tag 26 (3 << 3 | 2), and WriteMessage adds the length prefix
        // before the profile bytes.
        output.WriteMessage(Profile);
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
      if (profile_ != null) {
        // This term must match the WriteMessage call above byte for byte, because CalculateSize is
        // used to size buffers and length prefixes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Profile);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanEditProfileA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.profile_ != null) {
        // An empty target profile is created before the nested merge so that the source's profile
        // fields have somewhere to go.
        if (profile_ == null) {
          profile_ = new global::Msg.ClanProfile();
        }
        Profile.MergeFrom(other.Profile);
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
            // The profile is created on the first tag-26 record and reused for any later ones.
            if (profile_ == null) {
              profile_ = new global::Msg.ClanProfile();
            }
            input.ReadMessage(profile_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanJoinR carries one int64 ClanID as field 1. A ClanID of 0 is indistinguishable from no
  /// ClanID once serialized.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanJoinR : pb::IMessage<ClanJoinR> {
    private static readonly pb::MessageParser<ClanJoinR> _parser = new pb::MessageParser<ClanJoinR>(() => new ClanJoinR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanJoinR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[122]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanJoinR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanJoinR(ClanJoinR other) : this() {
      // The copy needs only the one value-type field.
      clanID_ = other.clanID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanJoinR Clone() {
      return new ClanJoinR(this);
    }

    /// <summary>Field number for the "clanID" field.</summary>
    public const int ClanIDFieldNumber = 1;
    private long clanID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClanID {
      get { return clanID_; }
      set {
        clanID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanJoinR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanJoinR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their ClanID values match.
      if (ClanID != other.ClanID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped, so a ClanJoinR with ClanID 0 hashes to 1 like a new one. ClanID 7 gives 1
      // ^ 7 = 6.
      if (ClanID != 0L) hash ^= ClanID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClanID != 0L) {
        output.WriteRawTag(8);
        // ClanID goes out as tag 8 followed by a plain varint of the 64-bit value.
        output.WriteInt64(ClanID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClanID != 0L) {
        // A ClanID below 128 fits in one varint byte, giving a total of 2. Larger ids need 1 more
        // byte for each further 7 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClanID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanJoinR other) {
      if (other == null) {
        return;
      }
      // The merge keeps the target's ClanID unless the source has a non-zero one.
      if (other.ClanID != 0L) {
        ClanID = other.ClanID;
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
            // ReadInt64 reads a plain varint, matching WriteInt64 on the writer side; a
            // zigzag-encoded sender would be misread.
            ClanID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanJoinA holds only the result fields, Err and ErrStr. An all-default instance serializes to
  /// zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanJoinA : pb::IMessage<ClanJoinA> {
    private static readonly pb::MessageParser<ClanJoinA> _parser = new pb::MessageParser<ClanJoinA>(() => new ClanJoinA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanJoinA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[123]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanJoinA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanJoinA(ClanJoinA other) : this() {
      err_ = other.err_;
      // Strings are immutable in .NET, so sharing the reference to errStr_ gives the copy the same
      // value without any risk of later change.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanJoinA Clone() {
      return new ClanJoinA(this);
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
    /// Non-null by construction: the initializer sets "" and the setter rejects null.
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
      return Equals(other as ClanJoinA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanJoinA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // ErrStr is compared with the string != operator, which is ordinal and case-sensitive, so
      // "Full" and "full" differ.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // An empty ErrStr adds nothing, so only non-empty text changes the hash.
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
        // Tag 8 carries Err as a varint; tag 18 (field 2, wire type 2) below carries ErrStr as
        // length-prefixed UTF-8.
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
        // An ErrStr of "no" adds 1 tag + 1 length + 2 bytes = 4, and Err 3 adds 2, giving 6 in
        // all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanJoinA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        // Each field merges independently, so a source with only ErrStr set changes ErrStr and
        // leaves Err as it was.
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
            // Fields are stored as they arrive; nothing checks that Err and ErrStr agree with each
            // other.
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
  /// ClanApplyToJoinR carries an int64 ClanID at field 1 and a free-text string Msg at field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanApplyToJoinR : pb::IMessage<ClanApplyToJoinR> {
    private static readonly pb::MessageParser<ClanApplyToJoinR> _parser = new pb::MessageParser<ClanApplyToJoinR>(() => new ClanApplyToJoinR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanApplyToJoinR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[124]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplyToJoinR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplyToJoinR(ClanApplyToJoinR other) : this() {
      clanID_ = other.clanID_;
      // Both fields are copied directly; the string reference can be shared because strings are
      // immutable.
      msg_ = other.msg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplyToJoinR Clone() {
      return new ClanApplyToJoinR(this);
    }

    /// <summary>Field number for the "clanID" field.</summary>
    public const int ClanIDFieldNumber = 1;
    private long clanID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClanID {
      get { return clanID_; }
      set {
        clanID_ = value;
      }
    }

    /// <summary>Field number for the "msg" field.</summary>
    public const int MsgFieldNumber = 2;
    /// <summary>
    /// Msg starts as "" and cannot be set to null, so its Length checks are safe everywhere in this
    /// class.
    /// </summary>
    private string msg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanApplyToJoinR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanApplyToJoinR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClanID != other.ClanID) return false;
      // Both ClanID and Msg must match for equality; a different Msg alone makes two requests for
      // the same clan unequal.
      if (Msg != other.Msg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClanID != 0L) hash ^= ClanID.GetHashCode();
      // Both non-default fields feed the hash by XOR. Because XOR is order-free, the result does
      // not depend on which field is mixed in first.
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClanID != 0L) {
        output.WriteRawTag(8);
        // ClanID is written first under tag 8 and Msg under tag 18; the reader does not depend on
        // this order.
        output.WriteInt64(ClanID);
      }
      if (Msg.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Msg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClanID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClanID);
      }
      if (Msg.Length != 0) {
        // ClanID 1 with Msg "hi" costs (1 + 1) + (1 + 1 + 2) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanApplyToJoinR other) {
      if (other == null) {
        return;
      }
      if (other.ClanID != 0L) {
        ClanID = other.ClanID;
      }
      // An empty source Msg leaves the target's Msg unchanged.
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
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
            ClanID = input.ReadInt64();
            break;
          }
          case 18: {
            // Msg is read as UTF-8 text; the setter's null check never fires here because
            // ReadString returns a string.
            Msg = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanApplyToJoinA is a result-only message with Err at field 1 and ErrStr at field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanApplyToJoinA : pb::IMessage<ClanApplyToJoinA> {
    private static readonly pb::MessageParser<ClanApplyToJoinA> _parser = new pb::MessageParser<ClanApplyToJoinA>(() => new ClanApplyToJoinA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanApplyToJoinA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[125]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplyToJoinA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplyToJoinA(ClanApplyToJoinA other) : this() {
      err_ = other.err_;
      // Only the two result fields exist, so the copy is complete after these two assignments.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplyToJoinA Clone() {
      return new ClanApplyToJoinA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanApplyToJoinA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanApplyToJoinA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // The two fields are compared in declaration order, and the first mismatch ends the check.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // With Err 0 and ErrStr empty, the hash is 1, the same as for a new instance.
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
        // A zero Err is not written, so a reader sees Err 0 whether the sender set 0 or never set
        // it.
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
        // Err 1000 is a two-byte varint (1000 = 7 × 128 + 104), which adds 3 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanApplyToJoinA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        // Merging cannot clear ErrStr, because an empty source string is skipped.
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
            // Tag 18 is the only string tag this type accepts; any other string-typed field is
            // skipped by the default branch.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanResponseApplyR carries an int64 ApplicationTime at field 1 and a TRequestOpt enum Opt at
  /// field 2. Opt defaults to TRequestOpt.EroOpen.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanResponseApplyR : pb::IMessage<ClanResponseApplyR> {
    private static readonly pb::MessageParser<ClanResponseApplyR> _parser = new pb::MessageParser<ClanResponseApplyR>(() => new ClanResponseApplyR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanResponseApplyR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanResponseApplyR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanResponseApplyR(ClanResponseApplyR other) : this() {
      applicationTime_ = other.applicationTime_;
      // Both fields are value types, so plain assignment is a full copy.
      opt_ = other.opt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanResponseApplyR Clone() {
      return new ClanResponseApplyR(this);
    }

    /// <summary>Field number for the "applicationTime" field.</summary>
    public const int ApplicationTimeFieldNumber = 1;
    /// <summary>
    /// ApplicationTime is a plain int64 here; the code gives it no unit or range, and 0 is treated
    /// as unset.
    /// </summary>
    private long applicationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ApplicationTime {
      get { return applicationTime_; }
      set {
        applicationTime_ = value;
      }
    }

    /// <summary>Field number for the "opt" field.</summary>
    public const int OptFieldNumber = 2;
    /// <summary>
    /// The initial value EroOpen is the value that every method in this class treats as the
    /// default. It is never written, hashed or merged over another value.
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
      return Equals(other as ClanResponseApplyR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanResponseApplyR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ApplicationTime != other.ApplicationTime) return false;
      // Enum values are compared by their underlying numbers.
      if (Opt != other.Opt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ApplicationTime != 0L) hash ^= ApplicationTime.GetHashCode();
      // Opt joins the hash only when it differs from EroOpen.
      if (Opt != global::Msg.TRequestOpt.EroOpen) hash ^= Opt.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ApplicationTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ApplicationTime);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        output.WriteRawTag(16);
        // WriteEnum sends the enum's underlying int as a varint under tag 16, which is field 2
        // with wire type 0.
        output.WriteEnum((int) Opt);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ApplicationTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ApplicationTime);
      }
      if (Opt != global::Msg.TRequestOpt.EroOpen) {
        // ComputeEnumSize sizes the same varint as WriteEnum, so a small enum number adds 2 bytes
        // with its tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Opt);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanResponseApplyR other) {
      if (other == null) {
        return;
      }
      if (other.ApplicationTime != 0L) {
        ApplicationTime = other.ApplicationTime;
      }
      // A source Opt equal to EroOpen cannot replace a different Opt already set on the target.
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
            ApplicationTime = input.ReadInt64();
            break;
          }
          case 16: {
            // The cast accepts any number read from the wire, including one with no named
            // TRequestOpt member. The value is stored as is and written back unchanged.
            opt_ = (global::Msg.TRequestOpt) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanResponseApplyA carries only the Err and ErrStr result fields, using the same layout and
  /// handling as the other result-only types.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanResponseApplyA : pb::IMessage<ClanResponseApplyA> {
    private static readonly pb::MessageParser<ClanResponseApplyA> _parser = new pb::MessageParser<ClanResponseApplyA>(() => new ClanResponseApplyA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanResponseApplyA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanResponseApplyA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanResponseApplyA(ClanResponseApplyA other) : this() {
      err_ = other.err_;
      // The copy takes both result fields; errStr_ can be shared because strings are immutable.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanResponseApplyA Clone() {
      return new ClanResponseApplyA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanResponseApplyA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanResponseApplyA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // ErrStr comparison is ordinal, so strings that differ only in letter case are unequal.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Err 4 with ErrStr empty hashes to 1 ^ 4 = 5.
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
        // Err goes out under tag 8 as a varint int32.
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
        // The string term uses ComputeStringSize, which includes the varint length prefix as well
        // as the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanResponseApplyA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        // A non-zero source Err overwrites the target's Err even when the target's is also
        // non-zero.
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
            // A second tag-18 record replaces the ErrStr read earlier.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanInviteR carries an int64 DestPlayerID as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanInviteR : pb::IMessage<ClanInviteR> {
    private static readonly pb::MessageParser<ClanInviteR> _parser = new pb::MessageParser<ClanInviteR>(() => new ClanInviteR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanInviteR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInviteR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInviteR(ClanInviteR other) : this() {
      // One scalar field, so this assignment makes the copy complete.
      destPlayerID_ = other.destPlayerID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInviteR Clone() {
      return new ClanInviteR(this);
    }

    /// <summary>Field number for the "destPlayerID" field.</summary>
    public const int DestPlayerIDFieldNumber = 1;
    private long destPlayerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DestPlayerID {
      get { return destPlayerID_; }
      set {
        destPlayerID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanInviteR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanInviteR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on DestPlayerID alone.
      if (DestPlayerID != other.DestPlayerID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For a DestPlayerID of 2^32, long.GetHashCode XORs the low half 0 with the high half 1,
      // giving 1, so the hash is 1 ^ 1 = 0.
      if (DestPlayerID != 0L) hash ^= DestPlayerID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DestPlayerID != 0L) {
        output.WriteRawTag(8);
        // WriteInt64 is a plain varint, so a negative DestPlayerID costs 10 bytes plus the tag.
        output.WriteInt64(DestPlayerID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestPlayerID != 0L) {
        // The size is the tag byte plus ComputeInt64Size, which ranges from 1 to 10 bytes
        // depending on magnitude and sign.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestPlayerID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanInviteR other) {
      if (other == null) {
        return;
      }
      // A source DestPlayerID of 0 is skipped, so the target's id survives the merge.
      if (other.DestPlayerID != 0L) {
        DestPlayerID = other.DestPlayerID;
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
            // The last tag-8 value in the stream wins.
            DestPlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanInviteA is a result-only message, Err at field 1 and ErrStr at field 2, with no payload.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanInviteA : pb::IMessage<ClanInviteA> {
    private static readonly pb::MessageParser<ClanInviteA> _parser = new pb::MessageParser<ClanInviteA>(() => new ClanInviteA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanInviteA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[129]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInviteA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInviteA(ClanInviteA other) : this() {
      err_ = other.err_;
      // Both fields are copied; the string is shared, which is harmless because it is immutable.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanInviteA Clone() {
      return new ClanInviteA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanInviteA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanInviteA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      // Both results must match for equality.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Each non-default field is XORed into the seed 1, and default fields are left out.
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
        // Err is written as a varint after tag 8.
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
        // ErrStr "ok" adds 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanInviteA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        // Only a non-empty source ErrStr replaces the target's.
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
            // The loop ends when ReadTag returns 0 at the end of the input.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanOnJoinedNotifyToPlayer wraps one optional nested Clan at field 1, with no result fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanOnJoinedNotifyToPlayer : pb::IMessage<ClanOnJoinedNotifyToPlayer> {
    private static readonly pb::MessageParser<ClanOnJoinedNotifyToPlayer> _parser = new pb::MessageParser<ClanOnJoinedNotifyToPlayer>(() => new ClanOnJoinedNotifyToPlayer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanOnJoinedNotifyToPlayer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[130]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnJoinedNotifyToPlayer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnJoinedNotifyToPlayer(ClanOnJoinedNotifyToPlayer other) : this() {
      // The nested Clan is cloned when present, so the copy's Clan is a different instance.
      Clan = other.clan_ != null ? other.Clan.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnJoinedNotifyToPlayer Clone() {
      return new ClanOnJoinedNotifyToPlayer(this);
    }

    /// <summary>Field number for the "clan" field.</summary>
    public const int ClanFieldNumber = 1;
    /// <summary>
    /// clan_ is null until it is set, merged or parsed, and null means the field is absent on the
    /// wire.
    /// </summary>
    private global::Msg.Clan clan_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.Clan Clan {
      get { return clan_; }
      set {
        clan_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanOnJoinedNotifyToPlayer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanOnJoinedNotifyToPlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals makes two Clan-less notifications equal and otherwise compares the Clans by
      // value.
      if (!object.Equals(Clan, other.Clan)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A notification without a Clan hashes to the seed value 1.
      if (clan_ != null) hash ^= Clan.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (clan_ != null) {
        output.WriteRawTag(10);
        // Tag 10 is field 1, length-delimited, followed by the Clan's size and bytes.
        output.WriteMessage(Clan);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (clan_ != null) {
        // ComputeMessageSize covers the length prefix and the Clan's own CalculateSize result.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clan);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanOnJoinedNotifyToPlayer other) {
      if (other == null) {
        return;
      }
      if (other.clan_ != null) {
        // The nested Clan is created only when the source has one, so merging a Clan-less
        // notification leaves a null Clan null.
        if (clan_ == null) {
          clan_ = new global::Msg.Clan();
        }
        Clan.MergeFrom(other.Clan);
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
            // A stream with several tag-10 records builds one Clan that merges them all.
            if (clan_ == null) {
              clan_ = new global::Msg.Clan();
            }
            input.ReadMessage(clan_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanOnJoinedNotifyToClan wraps one optional RoleBriefInfo, Brief, at field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanOnJoinedNotifyToClan : pb::IMessage<ClanOnJoinedNotifyToClan> {
    private static readonly pb::MessageParser<ClanOnJoinedNotifyToClan> _parser = new pb::MessageParser<ClanOnJoinedNotifyToClan>(() => new ClanOnJoinedNotifyToClan());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanOnJoinedNotifyToClan> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[131]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnJoinedNotifyToClan() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnJoinedNotifyToClan(ClanOnJoinedNotifyToClan other) : this() {
      // Brief is cloned if present, so the copy and the source do not share the nested instance.
      Brief = other.brief_ != null ? other.Brief.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnJoinedNotifyToClan Clone() {
      return new ClanOnJoinedNotifyToClan(this);
    }

    /// <summary>Field number for the "brief" field.</summary>
    public const int BriefFieldNumber = 1;
    /// <summary>
    /// Null means no Brief, and every method below checks for null before touching the nested
    /// message.
    /// </summary>
    private global::Msg.RoleBriefInfo brief_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleBriefInfo Brief {
      get { return brief_; }
      set {
        brief_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanOnJoinedNotifyToClan);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanOnJoinedNotifyToClan other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is decided by Brief alone, compared by value through object.Equals.
      if (!object.Equals(Brief, other.Brief)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 when Brief is absent and otherwise 1 XOR Brief's own hash.
      if (brief_ != null) hash ^= Brief.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (brief_ != null) {
        output.WriteRawTag(10);
        // A present Brief is written even if all its fields are defaults, so the reader sees a
        // non-null Brief.
        output.WriteMessage(Brief);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (brief_ != null) {
        // A Brief whose own size is 12 adds 1 + 1 + 12 = 14 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Brief);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanOnJoinedNotifyToClan other) {
      if (other == null) {
        return;
      }
      if (other.brief_ != null) {
        // The target's Brief is created empty before the nested merge if it is missing.
        if (brief_ == null) {
          brief_ = new global::Msg.RoleBriefInfo();
        }
        Brief.MergeFrom(other.Brief);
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
            // The first tag-10 record allocates Brief, and later ones merge into it.
            if (brief_ == null) {
              brief_ = new global::Msg.RoleBriefInfo();
            }
            input.ReadMessage(brief_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanLeaveR carries one int64 ClanID as field 1, with the same layout as ClanJoinR but its own
  /// descriptor index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanLeaveR : pb::IMessage<ClanLeaveR> {
    private static readonly pb::MessageParser<ClanLeaveR> _parser = new pb::MessageParser<ClanLeaveR>(() => new ClanLeaveR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanLeaveR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[132]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanLeaveR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanLeaveR(ClanLeaveR other) : this() {
      // Copying the single scalar is a full copy.
      clanID_ = other.clanID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanLeaveR Clone() {
      return new ClanLeaveR(this);
    }

    /// <summary>Field number for the "clanID" field.</summary>
    public const int ClanIDFieldNumber = 1;
    private long clanID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ClanID {
      get { return clanID_; }
      set {
        clanID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanLeaveR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanLeaveR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two ClanLeaveR instances are equal when their ClanIDs are equal.
      if (ClanID != other.ClanID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ClanID 0 is skipped, so it hashes the same as an empty message.
      if (ClanID != 0L) hash ^= ClanID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClanID != 0L) {
        output.WriteRawTag(8);
        // ClanID is written under tag 8 as a plain varint.
        output.WriteInt64(ClanID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClanID != 0L) {
        // ClanID 200 needs two varint bytes, which makes 3 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ClanID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanLeaveR other) {
      if (other == null) {
        return;
      }
      // A zero source ClanID does not overwrite the target's.
      if (other.ClanID != 0L) {
        ClanID = other.ClanID;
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
            // A later tag 8 replaces an earlier ClanID.
            ClanID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanLeaveA is result-only, with Err at field 1 and ErrStr at field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanLeaveA : pb::IMessage<ClanLeaveA> {
    private static readonly pb::MessageParser<ClanLeaveA> _parser = new pb::MessageParser<ClanLeaveA>(() => new ClanLeaveA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanLeaveA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[133]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanLeaveA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanLeaveA(ClanLeaveA other) : this() {
      err_ = other.err_;
      // The two result fields make up the whole state, so the copy is complete here.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanLeaveA Clone() {
      return new ClanLeaveA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanLeaveA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanLeaveA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // ErrStr is compared by value with ordinal string comparison.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // An empty ErrStr leaves the hash unchanged.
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
        // Tag 8 is followed by Err as a varint.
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
        // The size for ErrStr includes its length prefix as well as its UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanLeaveA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        // The merge never resets Err to 0, because a zero source Err is skipped.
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
            // A non-empty or empty string read from tag 18 is stored either way; only
            // serialization treats "" as absent.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanOnLeavedNotifyToClan carries an int64 DestId as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanOnLeavedNotifyToClan : pb::IMessage<ClanOnLeavedNotifyToClan> {
    private static readonly pb::MessageParser<ClanOnLeavedNotifyToClan> _parser = new pb::MessageParser<ClanOnLeavedNotifyToClan>(() => new ClanOnLeavedNotifyToClan());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanOnLeavedNotifyToClan> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[134]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnLeavedNotifyToClan() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnLeavedNotifyToClan(ClanOnLeavedNotifyToClan other) : this() {
      // The single scalar field is copied.
      destId_ = other.destId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnLeavedNotifyToClan Clone() {
      return new ClanOnLeavedNotifyToClan(this);
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 1;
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
      return Equals(other as ClanOnLeavedNotifyToClan);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanOnLeavedNotifyToClan other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by DestId alone.
      if (DestId != other.DestId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // DestId 9 gives 1 ^ 9 = 8; DestId 0 gives 1.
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
        // A non-zero DestId is written as tag 8 plus a varint.
        output.WriteInt64(DestId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestId != 0L) {
        // A DestId under 128 costs 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanOnLeavedNotifyToClan other) {
      if (other == null) {
        return;
      }
      // The target keeps its DestId when the source's is 0.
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
            // The last DestId in the stream wins.
            DestId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanEvent is a flat record of ten fields: int64 Time, PlayerID and OptPlayerID, strings
  /// PlayerName, Msg and DestPlayerName, int32 HeadID and Level, and the enums EventType and
  /// NewTitle. Every field follows the same skip-default rule, so an all-default event serializes
  /// to nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanEvent : pb::IMessage<ClanEvent> {
    private static readonly pb::MessageParser<ClanEvent> _parser = new pb::MessageParser<ClanEvent>(() => new ClanEvent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[135]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEvent(ClanEvent other) : this() {
      // Every field is a value type, an enum or an immutable string, so assigning all ten makes
      // the copy independent of the source.
      time_ = other.time_;
      playerID_ = other.playerID_;
      playerName_ = other.playerName_;
      optPlayerID_ = other.optPlayerID_;
      eventType_ = other.eventType_;
      headID_ = other.headID_;
      msg_ = other.msg_;
      newTitle_ = other.newTitle_;
      level_ = other.level_;
      destPlayerName_ = other.destPlayerName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEvent Clone() {
      return new ClanEvent(this);
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// Time is a plain int64 treated as unset when 0; the code assigns it no unit.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 2;
    private long playerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 3;
    /// <summary>
    /// PlayerName, like Msg and DestPlayerName, is initialised to "" and guarded against null by
    /// its setter.
    /// </summary>
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "optPlayerID" field.</summary>
    public const int OptPlayerIDFieldNumber = 4;
    private long optPlayerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OptPlayerID {
      get { return optPlayerID_; }
      set {
        optPlayerID_ = value;
      }
    }

    /// <summary>Field number for the "eventType" field.</summary>
    public const int EventTypeFieldNumber = 5;
    /// <summary>
    /// EclanEventChat is the default for EventType. It is never written, so an event whose
    /// EventType is EclanEventChat carries no tag 40 at all.
    /// </summary>
    private global::Msg.TClanEventType eventType_ = global::Msg.TClanEventType.EclanEventChat;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TClanEventType EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    /// <summary>Field number for the "headID" field.</summary>
    public const int HeadIDFieldNumber = 6;
    private int headID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadID {
      get { return headID_; }
      set {
        headID_ = value;
      }
    }

    /// <summary>Field number for the "msg" field.</summary>
    public const int MsgFieldNumber = 7;
    private string msg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "newTitle" field.</summary>
    public const int NewTitleFieldNumber = 8;
    /// <summary>
    /// NewTitle defaults to EtitleInvalid, the value skipped by write, size, hash and merge.
    /// </summary>
    private global::Msg.TClanTitle newTitle_ = global::Msg.TClanTitle.EtitleInvalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TClanTitle NewTitle {
      get { return newTitle_; }
      set {
        newTitle_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 9;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "destPlayerName" field.</summary>
    public const int DestPlayerNameFieldNumber = 10;
    private string destPlayerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DestPlayerName {
      get { return destPlayerName_; }
      set {
        destPlayerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All ten fields are compared in declaration order, and the first difference returns false.
      if (Time != other.Time) return false;
      if (PlayerID != other.PlayerID) return false;
      if (PlayerName != other.PlayerName) return false;
      if (OptPlayerID != other.OptPlayerID) return false;
      if (EventType != other.EventType) return false;
      if (HeadID != other.HeadID) return false;
      if (Msg != other.Msg) return false;
      if (NewTitle != other.NewTitle) return false;
      if (Level != other.Level) return false;
      if (DestPlayerName != other.DestPlayerName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default field is XORed in, so two events that differ only by swapping equal
      // values between two int fields can hash the same; Equals still tells them apart.
      int hash = 1;
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (PlayerID != 0L) hash ^= PlayerID.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (OptPlayerID != 0L) hash ^= OptPlayerID.GetHashCode();
      if (EventType != global::Msg.TClanEventType.EclanEventChat) hash ^= EventType.GetHashCode();
      if (HeadID != 0) hash ^= HeadID.GetHashCode();
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) hash ^= NewTitle.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (DestPlayerName.Length != 0) hash ^= DestPlayerName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Time != 0L) {
        // Tags grow with the field numbers: varint fields take (n << 3), so field 4 is 32, and
        // string fields add 2, so field 7 is 58 and field 10 is 82. All fit in one byte because
        // every field number is below 16.
        output.WriteRawTag(8);
        output.WriteInt64(Time);
      }
      if (PlayerID != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerID);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
      }
      if (OptPlayerID != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(OptPlayerID);
      }
      if (EventType != global::Msg.TClanEventType.EclanEventChat) {
        output.WriteRawTag(40);
        // EventType is written as its underlying int; the cast makes any stored number writable,
        // named or not.
        output.WriteEnum((int) EventType);
      }
      if (HeadID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HeadID);
      }
      if (Msg.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Msg);
      }
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        output.WriteRawTag(64);
        // NewTitle goes out under tag 64, which is field 8 with wire type 0.
        output.WriteEnum((int) NewTitle);
      }
      if (Level != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Level);
      }
      if (DestPlayerName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(DestPlayerName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Time != 0L) {
        // Each present field adds 1 tag byte plus its value size. Time 1000 costs 1 + 2 = 3 bytes,
        // and PlayerName "ab" costs 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (PlayerID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerID);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (OptPlayerID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OptPlayerID);
      }
      if (EventType != global::Msg.TClanEventType.EclanEventChat) {
        // The enum size uses the same varint sizing as WriteEnum, so it must stay paired with the
        // write above.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventType);
      }
      if (HeadID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadID);
      }
      if (Msg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewTitle);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (DestPlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestPlayerName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanEvent other) {
      if (other == null) {
        return;
      }
      // Each of the ten fields merges on its own. A source with only Msg set changes only Msg, and
      // no field can be reset to its default by merging.
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.PlayerID != 0L) {
        PlayerID = other.PlayerID;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.OptPlayerID != 0L) {
        OptPlayerID = other.OptPlayerID;
      }
      // A source EventType of EclanEventChat counts as unset and leaves the target's event type
      // unchanged.
      if (other.EventType != global::Msg.TClanEventType.EclanEventChat) {
        EventType = other.EventType;
      }
      if (other.HeadID != 0) {
        HeadID = other.HeadID;
      }
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
      }
      if (other.NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        NewTitle = other.NewTitle;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.DestPlayerName.Length != 0) {
        DestPlayerName = other.DestPlayerName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Each case matches exactly one tag written by WriteTo. A field sent with an unexpected
        // wire type produces a different tag and is skipped by the default branch.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Time = input.ReadInt64();
            break;
          }
          case 16: {
            PlayerID = input.ReadInt64();
            break;
          }
          case 26: {
            PlayerName = input.ReadString();
            break;
          }
          case 32: {
            OptPlayerID = input.ReadInt64();
            break;
          }
          case 40: {
            // The enum is cast directly from the wire number and stored in the backing field, so
            // an unnamed number is kept as is.
            eventType_ = (global::Msg.TClanEventType) input.ReadEnum();
            break;
          }
          case 48: {
            HeadID = input.ReadInt32();
            break;
          }
          case 58: {
            Msg = input.ReadString();
            break;
          }
          case 64: {
            // NewTitle is read the same way as EventType and keeps any number the sender used.
            newTitle_ = (global::Msg.TClanTitle) input.ReadEnum();
            break;
          }
          case 72: {
            Level = input.ReadInt32();
            break;
          }
          case 82: {
            DestPlayerName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanEvents holds one repeated list of ClanEvent messages at field 1 and nothing else.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanEvents : pb::IMessage<ClanEvents> {
    private static readonly pb::MessageParser<ClanEvents> _parser = new pb::MessageParser<ClanEvents>(() => new ClanEvents());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanEvents> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[136]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEvents() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEvents(ClanEvents other) : this() {
      // The list is cloned so that the copy can be changed without affecting the source's Events.
      events_ = other.events_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEvents Clone() {
      return new ClanEvents(this);
    }

    /// <summary>Field number for the "Events" field.</summary>
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// The codec binds tag 10 (field 1, length-delimited) to ClanEvent.Parser. It is shared by
    /// WriteTo, CalculateSize and the stream MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.ClanEvent> _repeated_events_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.ClanEvent.Parser);
    /// <summary>
    /// The list is readonly and is filled in place by callers, by merges and by parsing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.ClanEvent> events_ = new pbc::RepeatedField<global::Msg.ClanEvent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.ClanEvent> Events {
      get { return events_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanEvents);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanEvents other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only if they have the same events in the same order.
      if(!events_.Equals(other.events_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in with no emptiness check.
      hash ^= events_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each event becomes its own tag-10 record; an empty list writes nothing.
      events_.WriteTo(output, _repeated_events_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For three events of 20 bytes each, the list adds 3 × (1 + 1 + 20) = 66.
      size += events_.CalculateSize(_repeated_events_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanEvents other) {
      if (other == null) {
        return;
      }
      // Merging appends the source's events after the existing ones; duplicates are not removed.
      events_.Add(other.events_);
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
            // Each tag-10 record appends one parsed ClanEvent in arrival order.
            events_.AddEntriesFrom(input, _repeated_events_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanEventNotifyToClan wraps one optional ClanEvent at field 1, exposed as property E.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanEventNotifyToClan : pb::IMessage<ClanEventNotifyToClan> {
    private static readonly pb::MessageParser<ClanEventNotifyToClan> _parser = new pb::MessageParser<ClanEventNotifyToClan>(() => new ClanEventNotifyToClan());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanEventNotifyToClan> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[137]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEventNotifyToClan() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEventNotifyToClan(ClanEventNotifyToClan other) : this() {
      // The event is cloned when present, so the copy owns its own ClanEvent.
      E = other.e_ != null ? other.E.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanEventNotifyToClan Clone() {
      return new ClanEventNotifyToClan(this);
    }

    /// <summary>Field number for the "e" field.</summary>
    public const int EFieldNumber = 1;
    /// <summary>
    /// e_ is null when no event is attached, and every method here checks for that before using it.
    /// </summary>
    private global::Msg.ClanEvent e_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.ClanEvent E {
      get { return e_; }
      set {
        e_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanEventNotifyToClan);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanEventNotifyToClan other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares the wrapped events by value through ClanEvent.Equals, and treats two
      // nulls as equal.
      if (!object.Equals(E, other.E)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A wrapper with no event hashes to 1.
      if (e_ != null) hash ^= E.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (e_ != null) {
        output.WriteRawTag(10);
        // The event is written as a length-delimited tag-10 record containing ClanEvent's own
        // fields.
        output.WriteMessage(E);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (e_ != null) {
        // ClanEvent's own CalculateSize plus its length prefix and one tag byte make up this term.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(E);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanEventNotifyToClan other) {
      if (other == null) {
        return;
      }
      if (other.e_ != null) {
        // A missing target event is created empty and then merged, so only the source event's
        // non-default fields carry over.
        if (e_ == null) {
          e_ = new global::Msg.ClanEvent();
        }
        E.MergeFrom(other.E);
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
            // Several tag-10 records merge into one ClanEvent, with later non-default values
            // overwriting earlier ones field by field.
            if (e_ == null) {
              e_ = new global::Msg.ClanEvent();
            }
            input.ReadMessage(e_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanApplications has the same layout as ClanEvents, a repeated ClanEvent list at field 1, but
  /// is a separate type with its own descriptor index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanApplications : pb::IMessage<ClanApplications> {
    private static readonly pb::MessageParser<ClanApplications> _parser = new pb::MessageParser<ClanApplications>(() => new ClanApplications());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanApplications> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[138]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplications() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplications(ClanApplications other) : this() {
      // The list is cloned, not shared, between the copy and the source.
      events_ = other.events_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanApplications Clone() {
      return new ClanApplications(this);
    }

    /// <summary>Field number for the "Events" field.</summary>
    public const int EventsFieldNumber = 1;
    /// <summary>
    /// Tag 10 and ClanEvent.Parser define how each element is framed and parsed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.ClanEvent> _repeated_events_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.ClanEvent.Parser);
    /// <summary>
    /// The list instance is created once and never replaced; callers add to or clear it directly.
    /// </summary>
    private readonly pbc::RepeatedField<global::Msg.ClanEvent> events_ = new pbc::RepeatedField<global::Msg.ClanEvent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Msg.ClanEvent> Events {
      get { return events_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanApplications);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanApplications other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: the same events in another order make two instances unequal.
      if(!events_.Equals(other.events_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list contributes its hash with no emptiness check.
      hash ^= events_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one length-prefixed record per event, in list order.
      events_.WriteTo(output, _repeated_events_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each event costs its tag byte, its length prefix and its own size.
      size += events_.CalculateSize(_repeated_events_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanApplications other) {
      if (other == null) {
        return;
      }
      // The source's events are appended, so repeated merges repeat them.
      events_.Add(other.events_);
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
            // Records for field 1 may be interleaved with unknown fields; each one still appends
            // in order.
            events_.AddEntriesFrom(input, _repeated_events_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChatR carries one string Msg at field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChatR : pb::IMessage<ClanChatR> {
    private static readonly pb::MessageParser<ClanChatR> _parser = new pb::MessageParser<ClanChatR>(() => new ClanChatR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChatR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[139]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChatR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChatR(ClanChatR other) : this() {
      // The string reference is shared between copy and source, which is safe because it cannot
      // change.
      msg_ = other.msg_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChatR Clone() {
      return new ClanChatR(this);
    }

    /// <summary>Field number for the "msg" field.</summary>
    public const int MsgFieldNumber = 1;
    /// <summary>
    /// Msg is never null: it starts empty and its setter rejects null.
    /// </summary>
    private string msg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Msg {
      get { return msg_; }
      set {
        msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChatR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChatR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two chat requests are equal exactly when their Msg strings match ordinally.
      if (Msg != other.Msg) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Msg leaves the hash at 1.
      if (Msg.Length != 0) hash ^= Msg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Msg.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 (field 1, wire type 2) precedes the length-prefixed UTF-8 text.
        output.WriteString(Msg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Msg.Length != 0) {
        // A Msg of 200 ASCII characters needs a two-byte length prefix, so it adds 1 + 2 + 200 =
        // 203 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChatR other) {
      if (other == null) {
        return;
      }
      // An empty source Msg is skipped and does not clear the target's.
      if (other.Msg.Length != 0) {
        Msg = other.Msg;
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
            // A later tag-10 record replaces an earlier Msg.
            Msg = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChatA is a result-only message with Err and ErrStr, using the same layout as the other
  /// result-only types.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChatA : pb::IMessage<ClanChatA> {
    private static readonly pb::MessageParser<ClanChatA> _parser = new pb::MessageParser<ClanChatA>(() => new ClanChatA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChatA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[140]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChatA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChatA(ClanChatA other) : this() {
      err_ = other.err_;
      // Both result fields are copied; the string is shared, which is safe because it is
      // immutable.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChatA Clone() {
      return new ClanChatA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChatA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChatA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // Each field must match for the two results to be equal.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Err and a non-empty ErrStr are both XORed into the seed.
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
        // A negative Err takes 10 varint bytes after tag 8.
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
        // The ErrStr term covers the tag, the length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChatA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        // A non-zero source Err replaces the target's Err.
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
            // ErrStr is taken as read, with no length limit applied here.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChangeTitleR carries an int64 DestId at field 1 and a TClanTitle NewTitle at field 2.
  /// NewTitle defaults to EtitleInvalid.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChangeTitleR : pb::IMessage<ClanChangeTitleR> {
    private static readonly pb::MessageParser<ClanChangeTitleR> _parser = new pb::MessageParser<ClanChangeTitleR>(() => new ClanChangeTitleR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChangeTitleR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[141]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleR(ClanChangeTitleR other) : this() {
      destId_ = other.destId_;
      // Both fields are value types, so assignment gives a complete copy.
      newTitle_ = other.newTitle_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleR Clone() {
      return new ClanChangeTitleR(this);
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 1;
    private long destId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DestId {
      get { return destId_; }
      set {
        destId_ = value;
      }
    }

    /// <summary>Field number for the "newTitle" field.</summary>
    public const int NewTitleFieldNumber = 2;
    /// <summary>
    /// EtitleInvalid is the default that write, size, hash and merge all treat as unset.
    /// </summary>
    private global::Msg.TClanTitle newTitle_ = global::Msg.TClanTitle.EtitleInvalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TClanTitle NewTitle {
      get { return newTitle_; }
      set {
        newTitle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChangeTitleR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChangeTitleR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DestId != other.DestId) return false;
      // Enum values are compared by their underlying numbers.
      if (NewTitle != other.NewTitle) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DestId != 0L) hash ^= DestId.GetHashCode();
      // NewTitle contributes to the hash only when it is not EtitleInvalid.
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) hash ^= NewTitle.GetHashCode();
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
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        output.WriteRawTag(16);
        // NewTitle is sent under tag 16 (field 2, varint) as its underlying int.
        output.WriteEnum((int) NewTitle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestId);
      }
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        // A single-byte enum number adds 2 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewTitle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChangeTitleR other) {
      if (other == null) {
        return;
      }
      if (other.DestId != 0L) {
        DestId = other.DestId;
      }
      // A source NewTitle of EtitleInvalid is ignored rather than copied over a real title.
      if (other.NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        NewTitle = other.NewTitle;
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
          case 16: {
            // Any number from the wire is accepted by the cast and kept as is, even without a
            // named TClanTitle member.
            newTitle_ = (global::Msg.TClanTitle) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChangeTitleA is result-only: Err at field 1 and ErrStr at field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChangeTitleA : pb::IMessage<ClanChangeTitleA> {
    private static readonly pb::MessageParser<ClanChangeTitleA> _parser = new pb::MessageParser<ClanChangeTitleA>(() => new ClanChangeTitleA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChangeTitleA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[142]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleA(ClanChangeTitleA other) : this() {
      err_ = other.err_;
      // Copying both fields completes the clone.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleA Clone() {
      return new ClanChangeTitleA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChangeTitleA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChangeTitleA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // ErrStr comparison is ordinal and case-sensitive.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Default Err and empty ErrStr leave the hash at 1.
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
        // Err is written only when non-zero.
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
        // An ErrStr of five ASCII characters adds 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChangeTitleA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        // Merging keeps the target's ErrStr when the source's is empty.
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
            // A second tag 18 overwrites the first ErrStr read.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChangeTitleNotifyToClan has the same two fields and tags as ClanChangeTitleR, an int64
  /// DestId and a TClanTitle NewTitle, under a separate descriptor index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChangeTitleNotifyToClan : pb::IMessage<ClanChangeTitleNotifyToClan> {
    private static readonly pb::MessageParser<ClanChangeTitleNotifyToClan> _parser = new pb::MessageParser<ClanChangeTitleNotifyToClan>(() => new ClanChangeTitleNotifyToClan());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChangeTitleNotifyToClan> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[143]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleNotifyToClan() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleNotifyToClan(ClanChangeTitleNotifyToClan other) : this() {
      destId_ = other.destId_;
      // Both value fields are copied directly.
      newTitle_ = other.newTitle_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeTitleNotifyToClan Clone() {
      return new ClanChangeTitleNotifyToClan(this);
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 1;
    private long destId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DestId {
      get { return destId_; }
      set {
        destId_ = value;
      }
    }

    /// <summary>Field number for the "newTitle" field.</summary>
    public const int NewTitleFieldNumber = 2;
    /// <summary>
    /// NewTitle starts at EtitleInvalid, which is never written to the wire.
    /// </summary>
    private global::Msg.TClanTitle newTitle_ = global::Msg.TClanTitle.EtitleInvalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TClanTitle NewTitle {
      get { return newTitle_; }
      set {
        newTitle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChangeTitleNotifyToClan);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChangeTitleNotifyToClan other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DestId != other.DestId) return false;
      // Both DestId and NewTitle must match for equality.
      if (NewTitle != other.NewTitle) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DestId != 0L) hash ^= DestId.GetHashCode();
      // DestId 3 with NewTitle at its default hashes to 1 ^ 3 = 2.
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) hash ^= NewTitle.GetHashCode();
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
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        output.WriteRawTag(16);
        // The enum is written under tag 16 as a varint of its underlying int.
        output.WriteEnum((int) NewTitle);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestId);
      }
      if (NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        // The enum term uses ComputeEnumSize, matching WriteEnum above.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewTitle);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChangeTitleNotifyToClan other) {
      if (other == null) {
        return;
      }
      if (other.DestId != 0L) {
        DestId = other.DestId;
      }
      // The default title in the source is skipped during merge.
      if (other.NewTitle != global::Msg.TClanTitle.EtitleInvalid) {
        NewTitle = other.NewTitle;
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
          case 16: {
            // The cast keeps unnamed enum numbers read from the wire.
            newTitle_ = (global::Msg.TClanTitle) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanKickR carries one int64 DestId as field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanKickR : pb::IMessage<ClanKickR> {
    private static readonly pb::MessageParser<ClanKickR> _parser = new pb::MessageParser<ClanKickR>(() => new ClanKickR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanKickR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[144]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanKickR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanKickR(ClanKickR other) : this() {
      // The single scalar field is copied.
      destId_ = other.destId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanKickR Clone() {
      return new ClanKickR(this);
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 1;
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
      return Equals(other as ClanKickR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanKickR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by DestId alone.
      if (DestId != other.DestId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // DestId 0 is skipped, so it hashes like an empty message.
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
        // A non-zero DestId is written under tag 8 as a plain varint.
        output.WriteInt64(DestId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestId != 0L) {
        // A negative DestId costs 11 bytes in all: 1 tag byte plus 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanKickR other) {
      if (other == null) {
        return;
      }
      // The merge leaves the target's DestId alone when the source's is 0.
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
            // The last tag-8 value read wins.
            DestId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanKickA is a result-only message with Err and ErrStr.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanKickA : pb::IMessage<ClanKickA> {
    private static readonly pb::MessageParser<ClanKickA> _parser = new pb::MessageParser<ClanKickA>(() => new ClanKickA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanKickA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[145]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanKickA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanKickA(ClanKickA other) : this() {
      err_ = other.err_;
      // Both fields are copied; no nested state exists.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanKickA Clone() {
      return new ClanKickA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanKickA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanKickA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // Both result fields are compared by value.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // Only non-default fields are XORed into the seed 1.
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
        // Err goes out under tag 8 when non-zero.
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
        // The ErrStr term includes its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanKickA other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source Err is applied.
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
            // A later ErrStr in the stream replaces an earlier one.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanOnlineNumsNotify carries one int32 OnlineNums as field 1. A count of 0 is sent as an empty
  /// message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanOnlineNumsNotify : pb::IMessage<ClanOnlineNumsNotify> {
    private static readonly pb::MessageParser<ClanOnlineNumsNotify> _parser = new pb::MessageParser<ClanOnlineNumsNotify>(() => new ClanOnlineNumsNotify());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanOnlineNumsNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[146]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnlineNumsNotify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnlineNumsNotify(ClanOnlineNumsNotify other) : this() {
      // Copying the one int field completes the clone.
      onlineNums_ = other.onlineNums_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanOnlineNumsNotify Clone() {
      return new ClanOnlineNumsNotify(this);
    }

    /// <summary>Field number for the "onlineNums" field.</summary>
    public const int OnlineNumsFieldNumber = 1;
    private int onlineNums_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OnlineNums {
      get { return onlineNums_; }
      set {
        onlineNums_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanOnlineNumsNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanOnlineNumsNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares OnlineNums only.
      if (OnlineNums != other.OnlineNums) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // OnlineNums 12 gives 1 ^ 12 = 13, and 0 gives 1.
      if (OnlineNums != 0) hash ^= OnlineNums.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OnlineNums != 0) {
        output.WriteRawTag(8);
        // The count is written under tag 8 as a varint int32; a negative count would take 10
        // bytes.
        output.WriteInt32(OnlineNums);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OnlineNums != 0) {
        // Counts from 1 to 127 cost 2 bytes in all, and 128 to 16383 cost 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OnlineNums);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanOnlineNumsNotify other) {
      if (other == null) {
        return;
      }
      // Because 0 is treated as unset, merging cannot lower a non-zero OnlineNums to 0.
      if (other.OnlineNums != 0) {
        OnlineNums = other.OnlineNums;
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
            // The value read here is stored without any range check.
            OnlineNums = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChangeLeaderR carries one int64 DestID as field 1. Its descriptor index is 156, so its
  /// place in MsgReflection's list is fixed separately from the ClanKickA entries before it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChangeLeaderR : pb::IMessage<ClanChangeLeaderR> {
    private static readonly pb::MessageParser<ClanChangeLeaderR> _parser = new pb::MessageParser<ClanChangeLeaderR>(() => new ClanChangeLeaderR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChangeLeaderR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[156]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderR(ClanChangeLeaderR other) : this() {
      // The single scalar field is copied.
      destID_ = other.destID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderR Clone() {
      return new ClanChangeLeaderR(this);
    }

    /// <summary>Field number for the "destID" field.</summary>
    public const int DestIDFieldNumber = 1;
    private long destID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DestID {
      get { return destID_; }
      set {
        destID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChangeLeaderR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChangeLeaderR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on DestID.
      if (DestID != other.DestID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // DestID 0 is left out of the hash, giving 1.
      if (DestID != 0L) hash ^= DestID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DestID != 0L) {
        output.WriteRawTag(8);
        // DestID is written under tag 8 as a plain varint.
        output.WriteInt64(DestID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestID != 0L) {
        // A DestID below 128 costs 2 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChangeLeaderR other) {
      if (other == null) {
        return;
      }
      // A zero source DestID leaves the target unchanged.
      if (other.DestID != 0L) {
        DestID = other.DestID;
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
            // The last tag-8 value read is the one kept.
            DestID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChangeLeaderA is result-only, with Err at field 1 and ErrStr at field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChangeLeaderA : pb::IMessage<ClanChangeLeaderA> {
    private static readonly pb::MessageParser<ClanChangeLeaderA> _parser = new pb::MessageParser<ClanChangeLeaderA>(() => new ClanChangeLeaderA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChangeLeaderA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[157]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderA(ClanChangeLeaderA other) : this() {
      err_ = other.err_;
      // Both result fields are copied.
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderA Clone() {
      return new ClanChangeLeaderA(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChangeLeaderA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChangeLeaderA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      // ErrStr is compared ordinally.
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      // The hash combines only the non-default result fields.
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
        // A zero Err is not written.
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
        // ErrStr costs its tag byte plus ComputeStringSize, which already includes the length
        // prefix.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrStr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChangeLeaderA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        // A non-zero source Err overwrites the target's.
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
            // Tag 18 delivers ErrStr as UTF-8 text.
            ErrStr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ClanChangeLeaderNotifyToClan carries one int64 DestID at field 1, with the same layout as
  /// ClanChangeLeaderR but its own descriptor index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClanChangeLeaderNotifyToClan : pb::IMessage<ClanChangeLeaderNotifyToClan> {
    private static readonly pb::MessageParser<ClanChangeLeaderNotifyToClan> _parser = new pb::MessageParser<ClanChangeLeaderNotifyToClan>(() => new ClanChangeLeaderNotifyToClan());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClanChangeLeaderNotifyToClan> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[158]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderNotifyToClan() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderNotifyToClan(ClanChangeLeaderNotifyToClan other) : this() {
      // The single value field is copied.
      destID_ = other.destID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClanChangeLeaderNotifyToClan Clone() {
      return new ClanChangeLeaderNotifyToClan(this);
    }

    /// <summary>Field number for the "destID" field.</summary>
    public const int DestIDFieldNumber = 1;
    private long destID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long DestID {
      get { return destID_; }
      set {
        destID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClanChangeLeaderNotifyToClan);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClanChangeLeaderNotifyToClan other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two notifications are equal when their DestIDs match.
      if (DestID != other.DestID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // DestID 8 gives 1 ^ 8 = 9.
      if (DestID != 0L) hash ^= DestID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DestID != 0L) {
        output.WriteRawTag(8);
        // DestID is sent under tag 8 as a plain varint.
        output.WriteInt64(DestID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DestID != 0L) {
        // The size is the tag byte plus ComputeInt64Size, between 2 and 11 bytes in all for any
        // non-zero DestID.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClanChangeLeaderNotifyToClan other) {
      if (other == null) {
        return;
      }
      // The merge takes the source DestID only when it is non-zero.
      if (other.DestID != 0L) {
        DestID = other.DestID;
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
            // DestID is read as a plain varint, matching WriteInt64.
            DestID = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
