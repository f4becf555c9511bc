/*
 * Holds a player's social data as a protobuf message with three optional sub-messages: current
 * friends, pending requests and former friends. Each sub-message is kept as a nullable reference,
 * and null means the field is absent. The copy constructor and Clone deep-copy every present
 * sub-message. WriteTo and CalculateSize walk the same three fields in field-number order and must
 * stay in step, because a length prefix for this message is taken from CalculateSize. Both
 * MergeFrom overloads create a missing sub-message on demand and then merge into it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  /// <summary>
  /// 关系数据通用
  /// </summary>
  public sealed class SocialInfo : pb::IMessage<SocialInfo> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SocialInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SocialInfo(SocialInfo other) : this() {
      // Each present sub-message is cloned, so later changes to other's sub-messages do not show
      // here, and a null field stays null.
      Friends = other.friends_ != null ? other.Friends.Clone() : null;
      Requests = other.requests_ != null ? other.Requests.Clone() : null;
      HistoryFriends = other.historyFriends_ != null ? other.HistoryFriends.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SocialInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this type's entry from the file descriptor's message list, so it must
      // match the order of message types there.
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SocialInfo Clone() {
      return new SocialInfo(this);
    }

    /// <summary>Field number for the "friends" field.</summary>
    public const int FriendsFieldNumber = 1;
    private global::Msg.FriendIDList friends_;
    /// <summary>
    /// 玩家朋友列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.FriendIDList Friends {
      get { return friends_; }
      // The setter accepts null, which marks the field as absent, and WriteTo and CalculateSize
      // then skip it.
      set {
        friends_ = value;
      }
    }

    /// <summary>Field number for the "requests" field.</summary>
    public const int RequestsFieldNumber = 2;
    private global::Msg.FriendRequestIDList requests_;
    /// <summary>
    /// 好友请求列表
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.FriendRequestIDList Requests {
      get { return requests_; }
      set {
        requests_ = value;
      }
    }

    /// <summary>Field number for the "historyFriends" field.</summary>
    public const int HistoryFriendsFieldNumber = 3;
    private global::Msg.FriendIDList historyFriends_;
    /// <summary>
    /// 曾经是朋友的集合
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.FriendIDList HistoryFriends {
      get { return historyFriends_; }
      set {
        historyFriends_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SocialInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SocialInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, so two absent fields compare equal, but an
      // absent field and an empty sub-message do not.
      if (!object.Equals(Friends, other.Friends)) return false;
      if (!object.Equals(Requests, other.Requests)) return false;
      if (!object.Equals(HistoryFriends, other.HistoryFriends)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each present field; absent fields add
      // nothing, so a message with no fields set hashes to 1.
      int hash = 1;
      if (friends_ != null) hash ^= Friends.GetHashCode();
      if (requests_ != null) hash ^= Requests.GetHashCode();
      if (historyFriends_ != null) hash ^= HistoryFriends.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The result is JSON text meant for diagnostics and logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (friends_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10, and likewise
        // 18 and 26 for fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteMessage(Friends);
      }
      if (requests_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Requests);
      }
      if (historyFriends_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HistoryFriends);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (friends_ != null) {
        // The 1 counts the single-byte tag, and ComputeMessageSize adds the length prefix and
        // body, so a 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Friends);
      }
      if (requests_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Requests);
      }
      if (historyFriends_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoryFriends);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SocialInfo other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.friends_ != null) {
        // An empty target is created first, so the merge copies into this instance's own object
        // rather than sharing other's reference.
        if (friends_ == null) {
          friends_ = new global::Msg.FriendIDList();
        }
        Friends.MergeFrom(other.Friends);
      }
      if (other.requests_ != null) {
        if (requests_ == null) {
          requests_ = new global::Msg.FriendRequestIDList();
        }
        Requests.MergeFrom(other.Requests);
      }
      if (other.historyFriends_ != null) {
        if (historyFriends_ == null) {
          historyFriends_ = new global::Msg.FriendIDList();
        }
        HistoryFriends.MergeFrom(other.HistoryFriends);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept anywhere on this object.
            input.SkipLastField();
            break;
          case 10: {
            if (friends_ == null) {
              friends_ = new global::Msg.FriendIDList();
            }
            // Reading into the existing instance merges, so a field that appears twice in the
            // stream combines both occurrences.
            input.ReadMessage(friends_);
            break;
          }
          case 18: {
            if (requests_ == null) {
              requests_ = new global::Msg.FriendRequestIDList();
            }
            input.ReadMessage(requests_);
            break;
          }
          case 26: {
            if (historyFriends_ == null) {
              historyFriends_ = new global::Msg.FriendIDList();
            }
            input.ReadMessage(historyFriends_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser's factory gives each parse a fresh empty instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<SocialInfo> _parser = new pb::MessageParser<SocialInfo>(() => new SocialInfo());
  }

}

#endregion Designer generated code
