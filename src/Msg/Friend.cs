#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Msg {

  /// <summary>请求删除好友</summary>
  public sealed partial class ReqDelFriendR : pb::IMessage<ReqDelFriendR> {
    /// <summary>
    /// The parser's factory builds a fresh empty instance for each parse, so parsed messages never
    /// share state with each other or with a static instance.
    /// </summary>
    private static readonly pb::MessageParser<ReqDelFriendR> _parser = new pb::MessageParser<ReqDelFriendR>(() => new ReqDelFriendR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReqDelFriendR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 51 selects this type from the message list of the MsgReflection file descriptor, so
      // it has to stay in step with that list's order.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqDelFriendR() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqDelFriendR(ReqDelFriendR other) : this() {
      destId_ = other.destId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqDelFriendR Clone() {
      return new ReqDelFriendR(this);
    }

    /// <summary>Field number for the "destId" field.</summary>
    public const int DestIdFieldNumber = 1;
    /// <summary>
    /// The default of 0 is also the value that is left off the wire, so a receiver cannot tell an
    /// explicit 0 from an unset field.
    /// </summary>
    private long destId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long DestId {
      get { return destId_; }
      set {
        destId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReqDelFriendR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReqDelFriendR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DestId != other.DestId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so that a default instance hashes to 1, which agrees with Equals treating
      // two zero-valued instances as equal.
      if (DestId != 0L) hash ^= DestId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint), computed as 1 << 3 | 0; an instance with
      // DestId 0 serializes to zero bytes.
      if (DestId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(DestId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (DestId != 0L) {
        // The 1 counts the single tag byte; for example DestId 300 needs a two-byte varint, so the
        // size is 3, while any negative value takes a ten-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(DestId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReqDelFriendR other) {
      if (other == null) {
        return;
      }
      // Only a nonzero source value overwrites, so merging in a default instance can never reset
      // DestId to 0.
      if (other.DestId != 0L) {
        DestId = other.DestId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which is the only way this loop stops.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags are skipped instead of raising an error, so input that carries extra
          // fields still parses and those fields are dropped.
          default:
            input.SkipLastField();
            break;
          // If tag 8 appears more than once, each read overwrites the previous one and the last
          // value in the stream wins.
          case 8: {
            DestId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>请求好友列表</summary>
  public sealed partial class FriendListR : pb::IMessage<FriendListR> {
    private static readonly pb::MessageParser<FriendListR> _parser = new pb::MessageParser<FriendListR>(() => new FriendListR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FriendListR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 53 must match this type's position in the MsgReflection message list, which is the
      // same rule that ReqDelFriendR follows with 51.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendListR() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendListR(FriendListR other) : this() {
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendListR Clone() {
      return new FriendListR(this);
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 1;
    /// <summary>
    /// A Version of 0 is treated as unset: it is not written, it does not affect the hash, and it
    /// is not copied by MergeFrom.
    /// </summary>
    private int version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FriendListR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FriendListR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Version != 0) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The value is written as an int32 varint under tag 8; a negative Version is sign-extended
      // and therefore takes ten bytes rather than five.
      if (Version != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Version != 0) {
        // For example, Version 5 fits in one varint byte, so the size is 1 + 1 = 2; Version 0
        // gives a size of 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FriendListR other) {
      if (other == null) {
        return;
      }
      // As in ReqDelFriendR, a zero Version in the source leaves the current value untouched.
      if (other.Version != 0) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Repeated occurrences overwrite, so the last tag 8 in the input determines Version.
            Version = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>请求最新的好友ID列表</summary>
  public sealed partial class FriendIDList : pb::IMessage<FriendIDList> {
    private static readonly pb::MessageParser<FriendIDList> _parser = new pb::MessageParser<FriendIDList>(() => new FriendIDList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<FriendIDList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendIDList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendIDList(FriendIDList other) : this() {
      // Cloning the list means that adding to or removing from either copy's Ids leaves the other
      // copy's list unchanged.
      ids_ = other.ids_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FriendIDList Clone() {
      return new FriendIDList(this);
    }

    /// <summary>Field number for the "ids" field.</summary>
    public const int IdsFieldNumber = 1;
    /// <summary>
    /// FieldCodec.ForInt64(10) uses tag 10 (field 1, length-delimited), so WriteTo emits the ids as
    /// one packed block, for example [1, 2] as tag, length 2, then the bytes 01 02.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_ids_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// The list is readonly and is exposed only through its getter, so callers change its contents
    /// in place and cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<long> ids_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<long> Ids {
      get { return ids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as FriendIDList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(FriendIDList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] are not
      // equal.
      if(!ids_.Equals(other.ids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash folds in every element, so two instances that are equal under Equals
      // produce the same hash.
      hash ^= ids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an instance with no ids serializes to zero bytes.
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The size includes the tag, the length prefix and the packed varints; for [1, 2] that comes
      // to 1 + 1 + 2 = 4 bytes.
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(FriendIDList other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces and keeps duplicates: merging [2, 3] into [1, 2]
      // yields [1, 2, 2, 3].
      ids_.Add(other.ids_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Both the packed form (tag 10) and the one-value-per-tag form (tag 8) are accepted, and
          // AddEntriesFrom appends the values in stream order either way.
          case 10:
          case 8: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>好友响应返回列表</summary>
  public sealed partial class RoleBriefInfoList : pb::IMessage<RoleBriefInfoList> {
    private static readonly pb::MessageParser<RoleBriefInfoList> _parser = new pb::MessageParser<RoleBriefInfoList>(() => new RoleBriefInfoList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RoleBriefInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleBriefInfoList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleBriefInfoList(RoleBriefInfoList other) : this() {
      // Cloning builds a new list, so changing which entries either copy holds does not affect the
      // other copy.
      briefInfos_ = other.briefInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RoleBriefInfoList Clone() {
      return new RoleBriefInfoList(this);
    }

    /// <summary>Field number for the "briefInfos" field.</summary>
    public const int BriefInfosFieldNumber = 1;
    /// <summary>
    /// Every element is written as its own length-delimited record under tag 10 and read back
    /// through RoleBriefInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Msg.RoleBriefInfo> _repeated_briefInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Msg.RoleBriefInfo.Parser);
    private readonly pbc::RepeatedField<global::Msg.RoleBriefInfo> briefInfos_ = new pbc::RepeatedField<global::Msg.RoleBriefInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Msg.RoleBriefInfo> BriefInfos {
      get { return briefInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RoleBriefInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RoleBriefInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists match only when they have the same length and each pair at the same position is
      // equal by RoleBriefInfo's own Equals.
      if(!briefInfos_.Equals(other.briefInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= briefInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written separately, first its tag, then its length, then its bytes; an empty
      // list emits nothing.
      briefInfos_.WriteTo(output, _repeated_briefInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += briefInfos_.CalculateSize(_repeated_briefInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RoleBriefInfoList other) {
      if (other == null) {
        return;
      }
      // The source's entries are appended after the existing ones, and nothing is removed or
      // deduplicated.
      briefInfos_.Add(other.briefInfos_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag 10 in the input adds exactly one parsed RoleBriefInfo to the end of the list,
          // so entries keep their stream order.
          case 10: {
            briefInfos_.AddEntriesFrom(input, _repeated_briefInfos_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion


#endregion Designer generated code
