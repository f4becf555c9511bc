/*
 * Defines the message classes of the Msg namespace and their conversion to and from the Protocol
 * Buffers binary wire format through Google.Protobuf. Each class pairs CalculateSize with WriteTo,
 * so a caller can size a buffer and then fill it, and MergeFrom(CodedInputStream) reads the same
 * tags back while skipping tags it does not know. A field at zero, empty string, empty bytes, its
 * zero enum member or null is not written, so an empty payload parses to a default instance.
 * Static Parser and Descriptor members tie each class to its position in
 * MsgReflection.Descriptor.MessageTypes, from 0 for Ping to 15 for RoleInfoA.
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
  /// Ping carries one int64, SendTime, as field 1, and Pong declares the same field with the same
  /// number and type, so the bytes written for a Ping parse as a Pong with the same SendTime, and
  /// the reverse.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Ping : pb::IMessage<Ping> {
    /// <summary>
    /// One parser instance is shared by every caller of Parser, but its factory lambda creates a
    /// fresh Ping for each parse, so parsed messages never share field storage.
    /// </summary>
    private static readonly pb::MessageParser<Ping> _parser = new pb::MessageParser<Ping>(() => new Ping());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Ping> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 ties Ping to the first entry of the descriptor's MessageTypes list; these indexes
    /// must follow the order of the message types there, or reflection and JSON formatting would
    /// describe a class with another message's fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only an IMessage reference reaches the
    /// same static descriptor as code that names Ping directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ping() {
    }

    /// <summary>
    /// Copies the one field; long is a value type, so the new Ping is fully independent of the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ping(Ping other) : this() {
      sendTime_ = other.sendTime_;
    }

    /// <summary>
    /// Clone goes through the copy constructor, so any field added to the class must also be copied
    /// there or clones will silently lose it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Ping Clone() {
      return new Ping(this);
    }

    /// <summary>Field number for the "sendTime" field.</summary>
    public const int SendTimeFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set": WriteTo and CalculateSize skip it, GetHashCode leaves it out and
    /// MergeFrom will not copy it, so a SendTime of 0 cannot be told apart from a missing one on
    /// the wire.
    /// </summary>
    private long sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    /// <summary>
    /// The as cast turns a null or a non-Ping argument into null, which Equals(Ping) answers with
    /// false, so a Ping never equals a Pong even when both hold the same SendTime.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Ping);
    }

    /// <summary>
    /// Equality is by field value, not identity: two separate Ping objects with the same SendTime
    /// are equal, and the reference check is only a shortcut for comparing an object with itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Ping other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SendTime != other.SendTime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default, so a Ping with
    /// SendTime 0 hashes to 1 like a fresh instance; equal messages hash alike because Equals
    /// compares the same fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SendTime != 0L) hash ^= SendTime.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through JsonFormatter's diagnostic mode, which is meant for
    /// logs and debugging and is not the binary wire format that WriteTo produces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag byte 8 is field number 1 shifted left three bits with wire type 0 (varint). Example:
    /// SendTime 300 is written as the bytes 08 AC 02, three bytes in all, which is what
    /// CalculateSize reports for that value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SendTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SendTime);
      }
    }

    /// <summary>
    /// The leading 1 counts the tag byte, which fits in one byte because the field number is below
    /// 16. A negative SendTime takes a ten-byte varint, so SendTime -1 gives a size of 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SendTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SendTime);
      }
      return size;
    }

    /// <summary>
    /// Copies SendTime only when the source holds a non-zero value, so a merge can overwrite the
    /// field but never reset it to 0; a null source leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Ping other) {
      if (other == null) {
        return;
      }
      if (other.SendTime != 0L) {
        SendTime = other.SendTime;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. If tag 8 occurs more than once
    /// the last value wins; every other tag, including field 1 sent with another wire type, is
    /// passed to SkipLastField so fields this class does not define are consumed instead of
    /// stopping the parse.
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
            SendTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same single-field layout as Ping, registered at descriptor index 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Pong : pb::IMessage<Pong> {
    private static readonly pb::MessageParser<Pong> _parser = new pb::MessageParser<Pong>(() => new Pong());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Pong> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Pong() {
    }

    /// <summary>
    /// Only the int64 value is copied, so a Pong built from another shares no state with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Pong(Pong other) : this() {
      sendTime_ = other.sendTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Pong Clone() {
      return new Pong(this);
    }

    /// <summary>Field number for the "sendTime" field.</summary>
    public const int SendTimeFieldNumber = 1;
    private long sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Pong);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Pong other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SendTime != other.SendTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A Pong with SendTime 0 hashes to 1, the same as a fresh Pong, since zero fields are left
      // out of the XOR.
      if (SendTime != 0L) hash ^= SendTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the same tag 8 and varint as Ping.WriteTo, which is why the two types read each
      // other's bytes.
      if (SendTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SendTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SendTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SendTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Pong other) {
      if (other == null) {
        return;
      }
      if (other.SendTime != 0L) {
        SendTime = other.SendTime;
      }
    }

    /// <summary>
    /// A Ping's encoding parses here without loss, since tag 8 carries the same int64 in both
    /// classes.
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
            SendTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// KeepLive has no fields: it serializes to zero bytes, any two instances are equal, each hashes
  /// to 1, and parsing skips every tag it meets.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class KeepLive : pb::IMessage<KeepLive> {
    private static readonly pb::MessageParser<KeepLive> _parser = new pb::MessageParser<KeepLive>(() => new KeepLive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KeepLive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KeepLive() {
    }

    /// <summary>
    /// There is no field to copy, so the clone differs from the source only by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KeepLive(KeepLive other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KeepLive Clone() {
      return new KeepLive(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KeepLive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KeepLive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the bytes alone cannot tell a KeepLive from an OtherLogin or from a Ping
    /// whose SendTime is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KeepLive other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Still walks the input tag by tag and skips each field, so extra fields sent by a peer are
    /// read past and dropped rather than rejected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Holds a string Udid and three int32 values, Main, Minor and Build, under field numbers 1 to 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ServerInfoR : pb::IMessage<ServerInfoR> {
    private static readonly pb::MessageParser<ServerInfoR> _parser = new pb::MessageParser<ServerInfoR>(() => new ServerInfoR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerInfoR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfoR() {
    }

    /// <summary>
    /// Strings are immutable in .NET, so copying the references gives a copy that cannot be changed
    /// through the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfoR(ServerInfoR other) : this() {
      udid_ = other.udid_;
      main_ = other.main_;
      minor_ = other.minor_;
      build_ = other.build_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfoR Clone() {
      return new ServerInfoR(this);
    }

    /// <summary>Field number for the "udid" field.</summary>
    public const int UdidFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom do not meet a null.
    /// </summary>
    private string udid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Udid {
      get { return udid_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null; assign an empty
        // string to clear the field, which then counts as absent.
        udid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "main" field.</summary>
    public const int MainFieldNumber = 2;
    private int main_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Main {
      get { return main_; }
      set {
        main_ = value;
      }
    }

    /// <summary>Field number for the "minor" field.</summary>
    public const int MinorFieldNumber = 3;
    private int minor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Minor {
      get { return minor_; }
      set {
        minor_ = value;
      }
    }

    /// <summary>Field number for the "build" field.</summary>
    public const int BuildFieldNumber = 4;
    private int build_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Build {
      get { return build_; }
      set {
        build_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerInfoR);
    }

    /// <summary>
    /// String fields compare with the == operator, which is ordinal and case-sensitive, so values
    /// differing only in letter case make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerInfoR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Udid != other.Udid) return false;
      if (Main != other.Main) return false;
      if (Minor != other.Minor) return false;
      if (Build != other.Build) return false;
      return true;
    }

    /// <summary>
    /// Each field is folded in with XOR only when it is not at its default; Int32.GetHashCode
    /// returns the value itself, so Main 3 alone gives 1 ^ 3 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Udid.Length != 0) hash ^= Udid.GetHashCode();
      if (Main != 0) hash ^= Main.GetHashCode();
      if (Minor != 0) hash ^= Minor.GetHashCode();
      if (Build != 0) hash ^= Build.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order. Udid uses tag 10, field 1 with wire type 2
    /// (length-delimited): the tag, a varint count of the UTF-8 bytes, then the bytes. Main, Minor
    /// and Build use tags 16, 24 and 32, fields 2 to 4 with wire type 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Udid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Udid);
      }
      if (Main != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Main);
      }
      if (Minor != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Minor);
      }
      if (Build != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Build);
      }
    }

    /// <summary>
    /// Example: Udid "abc" and Main 1 with the rest zero gives 1 + (1 + 3) for Udid plus 1 + 1 for
    /// Main, 7 bytes. This must count the same fields under the same conditions as WriteTo, or a
    /// buffer sized here will not match what is written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Udid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Udid);
      }
      if (Main != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Main);
      }
      if (Minor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Minor);
      }
      if (Build != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Build);
      }
      return size;
    }

    /// <summary>
    /// Example: merging a source with Udid empty and Main 2 into a target with Udid "x" and Main 1
    /// leaves Udid "x" and sets Main to 2, because empty and zero values in the source are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerInfoR other) {
      if (other == null) {
        return;
      }
      if (other.Udid.Length != 0) {
        Udid = other.Udid;
      }
      if (other.Main != 0) {
        Main = other.Main;
      }
      if (other.Minor != 0) {
        Minor = other.Minor;
      }
      if (other.Build != 0) {
        Build = other.Build;
      }
    }

    /// <summary>
    /// Fields may arrive in any order, since each tag is dispatched on its own; strings read here
    /// pass through the setters, and ReadString yields a string rather than null.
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
            Udid = input.ReadString();
            break;
          }
          case 16: {
            Main = input.ReadInt32();
            break;
          }
          case 24: {
            Minor = input.ReadInt32();
            break;
          }
          case 32: {
            Build = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a string Ip, an int32 Port, a string ResIp and an int32 IsGateway; IsGateway is an
  /// int32, not a bool, so any non-zero value is written, compared and merged as that number.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ServerInfoA : pb::IMessage<ServerInfoA> {
    private static readonly pb::MessageParser<ServerInfoA> _parser = new pb::MessageParser<ServerInfoA>(() => new ServerInfoA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerInfoA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfoA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfoA(ServerInfoA other) : this() {
      // All four fields are strings or ints, so copying them field by field gives an independent
      // instance.
      ip_ = other.ip_;
      port_ = other.port_;
      resIp_ = other.resIp_;
      isGateway_ = other.isGateway_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInfoA Clone() {
      return new ServerInfoA(this);
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 1;
    /// <summary>
    /// Empty string is the unset state; because the setter refuses null, Ip.Length can be read
    /// without a null check.
    /// </summary>
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Ip {
      get { return ip_; }
      set {
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "port" field.</summary>
    public const int PortFieldNumber = 2;
    private int port_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Port {
      get { return port_; }
      set {
        port_ = value;
      }
    }

    /// <summary>Field number for the "res_ip" field.</summary>
    public const int ResIpFieldNumber = 3;
    private string resIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResIp {
      get { return resIp_; }
      set {
        resIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_gateway" field.</summary>
    public const int IsGatewayFieldNumber = 4;
    private int isGateway_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsGateway {
      get { return isGateway_; }
      set {
        isGateway_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerInfoA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerInfoA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Ip != other.Ip) return false;
      if (Port != other.Port) return false;
      if (ResIp != other.ResIp) return false;
      if (IsGateway != other.IsGateway) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (Port != 0) hash ^= Port.GetHashCode();
      if (ResIp.Length != 0) hash ^= ResIp.GetHashCode();
      if (IsGateway != 0) hash ^= IsGateway.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// ResIp gets tag 26 rather than 24 because it is a string: field 3 shifted left three bits is
    /// 24, plus wire type 2 gives 26. Changing a field's type or number means changing its tag
    /// here, in CalculateSize's counting and in the MergeFrom switch together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ip.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Ip);
      }
      if (Port != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Port);
      }
      if (ResIp.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ResIp);
      }
      if (IsGateway != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IsGateway);
      }
    }

    /// <summary>
    /// Example: Port 8080 needs a two-byte varint, being below 16384, so it adds 3. A 128-byte Ip
    /// adds 1 + 2 + 128 = 131, because the length prefix grows to two bytes once the length reaches
    /// 128.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Ip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (Port != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
      }
      if (ResIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResIp);
      }
      if (IsGateway != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsGateway);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-empty strings and non-zero ints from the source, so merging cannot clear Ip
    /// or ResIp or reset Port or IsGateway to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerInfoA other) {
      if (other == null) {
        return;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.Port != 0) {
        Port = other.Port;
      }
      if (other.ResIp.Length != 0) {
        ResIp = other.ResIp;
      }
      if (other.IsGateway != 0) {
        IsGateway = other.IsGateway;
      }
    }

    /// <summary>
    /// Tag 26 is read as a string for field 3; a field 3 sent as a varint would arrive as tag 24
    /// and be skipped by the default branch.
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
            Ip = input.ReadString();
            break;
          }
          case 16: {
            Port = input.ReadInt32();
            break;
          }
          case 26: {
            ResIp = input.ReadString();
            break;
          }
          case 32: {
            IsGateway = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds four int32 values, Main, Minor, Build and Platform, numbered 1 to 4; DeviceLoginR and
  /// RoleInfoR embed it as a nested message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VersionCheckR : pb::IMessage<VersionCheckR> {
    private static readonly pb::MessageParser<VersionCheckR> _parser = new pb::MessageParser<VersionCheckR>(() => new VersionCheckR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VersionCheckR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionCheckR() {
    }

    /// <summary>
    /// Value-type fields only, so the copy is independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionCheckR(VersionCheckR other) : this() {
      main_ = other.main_;
      minor_ = other.minor_;
      build_ = other.build_;
      platform_ = other.platform_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionCheckR Clone() {
      return new VersionCheckR(this);
    }

    /// <summary>Field number for the "main" field.</summary>
    public const int MainFieldNumber = 1;
    private int main_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Main {
      get { return main_; }
      set {
        main_ = value;
      }
    }

    /// <summary>Field number for the "minor" field.</summary>
    public const int MinorFieldNumber = 2;
    private int minor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Minor {
      get { return minor_; }
      set {
        minor_ = value;
      }
    }

    /// <summary>Field number for the "build" field.</summary>
    public const int BuildFieldNumber = 3;
    private int build_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Build {
      get { return build_; }
      set {
        build_ = value;
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 4;
    private int platform_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VersionCheckR);
    }

    /// <summary>
    /// All four numbers must match; a VersionCheckR with every field 0 equals a fresh instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VersionCheckR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Main != other.Main) return false;
      if (Minor != other.Minor) return false;
      if (Build != other.Build) return false;
      if (Platform != other.Platform) return false;
      return true;
    }

    /// <summary>
    /// Int32.GetHashCode returns the value itself, so equal values in two fields cancel: Main 1 and
    /// Minor 1 give 1 ^ 1 ^ 1 = 1, the same hash as an empty instance, while Equals still tells
    /// them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Main != 0) hash ^= Main.GetHashCode();
      if (Minor != 0) hash ^= Minor.GetHashCode();
      if (Build != 0) hash ^= Build.GetHashCode();
      if (Platform != 0) hash ^= Platform.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field is a varint with tag (number &lt;&lt; 3), giving 8, 16, 24 and 32 for fields 1 to
    /// 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Main != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Main);
      }
      if (Minor != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Minor);
      }
      if (Build != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Build);
      }
      if (Platform != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Platform);
      }
    }

    /// <summary>
    /// Example: Main 1, Minor 2, Build 300 and Platform 0 give 2 + 2 + 3 = 7 bytes, Build needing
    /// two varint bytes and Platform being left out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Main != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Main);
      }
      if (Minor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Minor);
      }
      if (Build != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Build);
      }
      if (Platform != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Platform);
      }
      return size;
    }

    /// <summary>
    /// A zero in the source keeps the target's value, so a version of 0 can only be set on a fresh
    /// instance or by assigning the property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VersionCheckR other) {
      if (other == null) {
        return;
      }
      if (other.Main != 0) {
        Main = other.Main;
      }
      if (other.Minor != 0) {
        Minor = other.Minor;
      }
      if (other.Build != 0) {
        Build = other.Build;
      }
      if (other.Platform != 0) {
        Platform = other.Platform;
      }
    }

    /// <summary>
    /// A negative int32 arrives as a ten-byte varint and ReadInt32 keeps its low 32 bits, giving
    /// back the original negative value.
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
            Main = input.ReadInt32();
            break;
          }
          case 16: {
            Minor = input.ReadInt32();
            break;
          }
          case 24: {
            Build = input.ReadInt32();
            break;
          }
          case 32: {
            Platform = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an int32 Err and three strings, ErrStr, Url and VerDesc, numbered 1 to 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VersionCheckA : pb::IMessage<VersionCheckA> {
    private static readonly pb::MessageParser<VersionCheckA> _parser = new pb::MessageParser<VersionCheckA>(() => new VersionCheckA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VersionCheckA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionCheckA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionCheckA(VersionCheckA other) : this() {
      // Copies the int and three string references; strings are immutable, so the copy stays
      // independent.
      err_ = other.err_;
      errStr_ = other.errStr_;
      url_ = other.url_;
      verDesc_ = other.verDesc_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionCheckA Clone() {
      return new VersionCheckA(this);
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
    /// Defaults to empty, and an empty string is treated as absent when writing, hashing and
    /// merging.
    /// </summary>
    private string errStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrStr {
      get { return errStr_; }
      set {
        errStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 3;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ver_desc" field.</summary>
    public const int VerDescFieldNumber = 4;
    private string verDesc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VerDesc {
      get { return verDesc_; }
      set {
        verDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VersionCheckA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VersionCheckA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      if (Url != other.Url) return false;
      if (VerDesc != other.VerDesc) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      if (VerDesc.Length != 0) hash ^= VerDesc.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The string fields at numbers 2, 3 and 4 get tags 18, 26 and 34, each being (number &lt;&lt;
    /// 3) | 2 for length-delimited data; Err uses tag 8 as a varint.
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
      if (Url.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Url);
      }
      if (VerDesc.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(VerDesc);
      }
    }

    /// <summary>
    /// ComputeStringSize counts UTF-8 bytes, not characters: a VerDesc of two characters that each
    /// take three UTF-8 bytes adds 1 + 1 + 6 = 8.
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
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (VerDesc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VerDesc);
      }
      return size;
    }

    /// <summary>
    /// An Err of 0 or an empty string in the source never overwrites the target, so merging one
    /// result into another cannot clear an existing error value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VersionCheckA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
      if (other.VerDesc.Length != 0) {
        VerDesc = other.VerDesc;
      }
    }

    /// <summary>
    /// The four cases mirror the tags written by WriteTo; any tag not listed is skipped.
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
            Url = input.ReadString();
            break;
          }
          case 34: {
            VerDesc = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two strings, VerStr and Region, as fields 1 and 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VerConfigR : pb::IMessage<VerConfigR> {
    private static readonly pb::MessageParser<VerConfigR> _parser = new pb::MessageParser<VerConfigR>(() => new VerConfigR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VerConfigR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerConfigR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerConfigR(VerConfigR other) : this() {
      verStr_ = other.verStr_;
      region_ = other.region_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerConfigR Clone() {
      return new VerConfigR(this);
    }

    /// <summary>Field number for the "verStr" field.</summary>
    public const int VerStrFieldNumber = 1;
    private string verStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VerStr {
      get { return verStr_; }
      set {
        verStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 2;
    private string region_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Region {
      get { return region_; }
      set {
        region_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VerConfigR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VerConfigR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VerStr != other.VerStr) return false;
      if (Region != other.Region) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (VerStr.Length != 0) hash ^= VerStr.GetHashCode();
      if (Region.Length != 0) hash ^= Region.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Both fields are length-delimited strings, written with tags 10 and 18 only when non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (VerStr.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(VerStr);
      }
      if (Region.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Region);
      }
    }

    /// <summary>
    /// Example: VerStr "1.2" and Region empty give 1 + 1 + 3 = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (VerStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VerStr);
      }
      if (Region.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Region);
      }
      return size;
    }

    /// <summary>
    /// Only non-empty strings from the source are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VerConfigR other) {
      if (other == null) {
        return;
      }
      if (other.VerStr.Length != 0) {
        VerStr = other.VerStr;
      }
      if (other.Region.Length != 0) {
        Region = other.Region;
      }
    }

    /// <summary>
    /// Reads VerStr from tag 10 and Region from tag 18; other tags are skipped.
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
            VerStr = input.ReadString();
            break;
          }
          case 18: {
            Region = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an enum result Rlt and a string ConfigJson; ConfigJson is carried as plain text and
  /// nothing in this class parses its contents.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VerConfigA : pb::IMessage<VerConfigA> {
    private static readonly pb::MessageParser<VerConfigA> _parser = new pb::MessageParser<VerConfigA>(() => new VerConfigA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VerConfigA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerConfigA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerConfigA(VerConfigA other) : this() {
      rlt_ = other.rlt_;
      configJson_ = other.configJson_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerConfigA Clone() {
      return new VerConfigA(this);
    }

    /// <summary>Field number for the "rlt" field.</summary>
    public const int RltFieldNumber = 1;
    /// <summary>
    /// Other has value 0 and is treated as unset: it is not written, hashed or merged, so a sender
    /// that sets Other explicitly produces the same bytes as one that leaves Rlt alone.
    /// </summary>
    private global::Msg.VerConfigA.Types.Rlt rlt_ = global::Msg.VerConfigA.Types.Rlt.Other;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.VerConfigA.Types.Rlt Rlt {
      get { return rlt_; }
      set {
        rlt_ = value;
      }
    }

    /// <summary>Field number for the "configJson" field.</summary>
    public const int ConfigJsonFieldNumber = 2;
    private string configJson_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConfigJson {
      get { return configJson_; }
      set {
        configJson_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VerConfigA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VerConfigA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rlt != other.Rlt) return false;
      if (ConfigJson != other.ConfigJson) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The enum is compared with its zero member Other rather than with 0, but the effect is the
      // same since Other equals 0.
      if (Rlt != global::Msg.VerConfigA.Types.Rlt.Other) hash ^= Rlt.GetHashCode();
      if (ConfigJson.Length != 0) hash ^= ConfigJson.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteEnum writes the enum's int value as a varint after tag 8, so Success is written as 08
    /// 01 and FailNeedUpdate as 08 02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rlt != global::Msg.VerConfigA.Types.Rlt.Other) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Rlt);
      }
      if (ConfigJson.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ConfigJson);
      }
    }

    /// <summary>
    /// An Rlt of Success or FailNeedUpdate adds 1 + 1 = 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rlt != global::Msg.VerConfigA.Types.Rlt.Other) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rlt);
      }
      if (ConfigJson.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConfigJson);
      }
      return size;
    }

    /// <summary>
    /// Merging cannot set Rlt back to Other, since a source holding Other is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VerConfigA other) {
      if (other == null) {
        return;
      }
      if (other.Rlt != global::Msg.VerConfigA.Types.Rlt.Other) {
        Rlt = other.Rlt;
      }
      if (other.ConfigJson.Length != 0) {
        ConfigJson = other.ConfigJson;
      }
    }

    /// <summary>
    /// The two cases mirror the tags WriteTo emits.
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
            // Assigns the field directly through a cast, so a number outside the declared members,
            // for example 5, is kept as (Rlt)5 and written back by WriteTo instead of being
            // dropped.
            rlt_ = (global::Msg.VerConfigA.Types.Rlt) input.ReadEnum();
            break;
          }
          case 18: {
            ConfigJson = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the VerConfigA message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The numbers are the wire values; OriginalName gives the name used in JSON output, so
      /// renumbering a member changes what peers read while renaming it does not.
      /// </summary>
      public enum Rlt {
        [pbr::OriginalName("Other")] Other = 0,
        [pbr::OriginalName("Success")] Success = 1,
        [pbr::OriginalName("Fail_NeedUpdate")] FailNeedUpdate = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// Holds a string TableName, an int64 OldVersion and an int32 Offset as fields 1 to 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TableR : pb::IMessage<TableR> {
    private static readonly pb::MessageParser<TableR> _parser = new pb::MessageParser<TableR>(() => new TableR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TableR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TableR() {
    }

    /// <summary>
    /// Copies three value or immutable fields, so the clone is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TableR(TableR other) : this() {
      tableName_ = other.tableName_;
      oldVersion_ = other.oldVersion_;
      offset_ = other.offset_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TableR Clone() {
      return new TableR(this);
    }

    /// <summary>Field number for the "tableName" field.</summary>
    public const int TableNameFieldNumber = 1;
    private string tableName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TableName {
      get { return tableName_; }
      set {
        tableName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "oldVersion" field.</summary>
    public const int OldVersionFieldNumber = 2;
    /// <summary>
    /// An OldVersion of 0 is treated as absent and is not written.
    /// </summary>
    private long oldVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OldVersion {
      get { return oldVersion_; }
      set {
        oldVersion_ = value;
      }
    }

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 3;
    private int offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TableR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TableR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TableName != other.TableName) return false;
      if (OldVersion != other.OldVersion) return false;
      if (Offset != other.Offset) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TableName.Length != 0) hash ^= TableName.GetHashCode();
      if (OldVersion != 0L) hash ^= OldVersion.GetHashCode();
      if (Offset != 0) hash ^= Offset.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 16 and 24 mark TableName as length-delimited and OldVersion and Offset as varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TableName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TableName);
      }
      if (OldVersion != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(OldVersion);
      }
      if (Offset != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Offset);
      }
    }

    /// <summary>
    /// Example: OldVersion 4294967296 (2 to the 32nd) has 33 significant bits and so needs a
    /// five-byte varint, adding 1 + 5 = 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TableName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TableName);
      }
      if (OldVersion != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OldVersion);
      }
      if (Offset != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Offset);
      }
      return size;
    }

    /// <summary>
    /// Zero and empty fields of the source leave the target's values unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TableR other) {
      if (other == null) {
        return;
      }
      if (other.TableName.Length != 0) {
        TableName = other.TableName;
      }
      if (other.OldVersion != 0L) {
        OldVersion = other.OldVersion;
      }
      if (other.Offset != 0) {
        Offset = other.Offset;
      }
    }

    /// <summary>
    /// OldVersion is read as int64 and Offset as int32, matching the types WriteTo used.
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
            TableName = input.ReadString();
            break;
          }
          case 16: {
            OldVersion = input.ReadInt64();
            break;
          }
          case 24: {
            Offset = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an enum Rlt, a string TableName, raw bytes ByteData and an int32 Total, numbered 1 to 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TableA : pb::IMessage<TableA> {
    private static readonly pb::MessageParser<TableA> _parser = new pb::MessageParser<TableA>(() => new TableA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TableA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TableA() {
    }

    /// <summary>
    /// ByteString is immutable, so sharing byteData_ with the source leaves the two messages
    /// independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TableA(TableA other) : this() {
      rlt_ = other.rlt_;
      tableName_ = other.tableName_;
      byteData_ = other.byteData_;
      total_ = other.total_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TableA Clone() {
      return new TableA(this);
    }

    /// <summary>Field number for the "rlt" field.</summary>
    public const int RltFieldNumber = 1;
    /// <summary>
    /// NoTable, value 0, is the unset state: WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// skip it.
    /// </summary>
    private global::Msg.TableA.Types.Rlt rlt_ = global::Msg.TableA.Types.Rlt.NoTable;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.TableA.Types.Rlt Rlt {
      get { return rlt_; }
      set {
        rlt_ = value;
      }
    }

    /// <summary>Field number for the "tableName" field.</summary>
    public const int TableNameFieldNumber = 2;
    private string tableName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TableName {
      get { return tableName_; }
      set {
        tableName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "byteData" field.</summary>
    public const int ByteDataFieldNumber = 3;
    /// <summary>
    /// Starts as ByteString.Empty, and the setter refuses null, so the ByteData.Length checks below
    /// do not meet a null.
    /// </summary>
    private pb::ByteString byteData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString ByteData {
      get { return byteData_; }
      set {
        byteData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "total" field.</summary>
    public const int TotalFieldNumber = 4;
    private int total_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Total {
      get { return total_; }
      set {
        total_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TableA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TableA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Rlt != other.Rlt) return false;
      if (TableName != other.TableName) return false;
      // ByteString's != compares contents byte by byte, not references, so two messages holding
      // equal bytes in separate ByteString objects are equal.
      if (ByteData != other.ByteData) return false;
      if (Total != other.Total) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Rlt != global::Msg.TableA.Types.Rlt.NoTable) hash ^= Rlt.GetHashCode();
      if (TableName.Length != 0) hash ^= TableName.GetHashCode();
      // ByteString hashes its contents, so messages with equal bytes give equal hashes, as Equals
      // requires.
      if (ByteData.Length != 0) hash ^= ByteData.GetHashCode();
      if (Total != 0) hash ^= Total.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// ByteData uses tag 26 and WriteBytes: a varint length followed by the raw bytes, with no text
    /// encoding applied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rlt != global::Msg.TableA.Types.Rlt.NoTable) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Rlt);
      }
      if (TableName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TableName);
      }
      if (ByteData.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(ByteData);
      }
      if (Total != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Total);
      }
    }

    /// <summary>
    /// Example: 1000 bytes of ByteData add 1 + 2 + 1000 = 1003, since the length 1000 needs a
    /// two-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rlt != global::Msg.TableA.Types.Rlt.NoTable) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rlt);
      }
      if (TableName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TableName);
      }
      if (ByteData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ByteData);
      }
      if (Total != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
      }
      return size;
    }

    /// <summary>
    /// ByteData is replaced whole, not appended to; an empty ByteData in the source leaves the
    /// target's bytes in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TableA other) {
      if (other == null) {
        return;
      }
      if (other.Rlt != global::Msg.TableA.Types.Rlt.NoTable) {
        Rlt = other.Rlt;
      }
      if (other.TableName.Length != 0) {
        TableName = other.TableName;
      }
      if (other.ByteData.Length != 0) {
        ByteData = other.ByteData;
      }
      if (other.Total != 0) {
        Total = other.Total;
      }
    }

    /// <summary>
    /// A second tag 26 in the same input replaces the bytes read for the first rather than joining
    /// them.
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
            // The cast keeps an enum number this class does not declare, so it survives a parse
            // and a later WriteTo.
            rlt_ = (global::Msg.TableA.Types.Rlt) input.ReadEnum();
            break;
          }
          case 18: {
            TableName = input.ReadString();
            break;
          }
          case 26: {
            ByteData = input.ReadBytes();
            break;
          }
          case 32: {
            Total = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the TableA message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// NoTable and NoThisTable share the value 0, so Rlt.NoThisTable == Rlt.NoTable is true and
      /// both count as unset.
      /// </summary>
      public enum Rlt {
        [pbr::OriginalName("NoTable")] NoTable = 0,
        [pbr::OriginalName("NeedUpdate")] NeedUpdate = 1,
        [pbr::OriginalName("HasLatest")] HasLatest = 2,
        /// <summary>
        /// OriginalName marks this alias with PreferredAlias = false, so JSON output names the
        /// value 0 as NoTable.
        /// </summary>
        [pbr::OriginalName("NoTable", PreferredAlias = false)] NoThisTable = 0,
      }

    }
    #endregion

  }

  /// <summary>
  /// Holds the strings DeviceId, Region, ChannelType and ChannelToken around a nested
  /// VersionCheckR, Version, at field 3; unlike the strings, Version is null when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DeviceLoginR : pb::IMessage<DeviceLoginR> {
    private static readonly pb::MessageParser<DeviceLoginR> _parser = new pb::MessageParser<DeviceLoginR>(() => new DeviceLoginR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceLoginR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceLoginR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceLoginR(DeviceLoginR other) : this() {
      deviceId_ = other.deviceId_;
      region_ = other.region_;
      // Deep copy: the nested VersionCheckR is cloned, so changing the copy's Version does not
      // change the source, and a null Version stays null.
      Version = other.version_ != null ? other.Version.Clone() : null;
      channelType_ = other.channelType_;
      channelToken_ = other.channelToken_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceLoginR Clone() {
      return new DeviceLoginR(this);
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private string deviceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 2;
    private string region_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Region {
      get { return region_; }
      set {
        region_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 3;
    /// <summary>
    /// Null means the nested message is absent; the setter accepts null without a check, unlike the
    /// string setters.
    /// </summary>
    private global::Msg.VersionCheckR version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.VersionCheckR Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "channelType" field.</summary>
    public const int ChannelTypeFieldNumber = 4;
    private string channelType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelType {
      get { return channelType_; }
      set {
        channelType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channelToken" field.</summary>
    public const int ChannelTokenFieldNumber = 5;
    private string channelToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelToken {
      get { return channelToken_; }
      set {
        channelToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeviceLoginR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceLoginR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceId != other.DeviceId) return false;
      if (Region != other.Region) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
      // VersionCheckR.Equals; a null Version therefore differs from an all-zero VersionCheckR.
      if (!object.Equals(Version, other.Version)) return false;
      if (ChannelType != other.ChannelType) return false;
      if (ChannelToken != other.ChannelToken) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      if (Region.Length != 0) hash ^= Region.GetHashCode();
      // The nested message adds its own field-based hash only when present, so a null Version
      // leaves the hash untouched.
      if (version_ != null) hash ^= Version.GetHashCode();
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
      if (DeviceId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (Region.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Region);
      }
      // Written whenever Version is non-null, even if every field in it is 0: tag 26 followed by a
      // length prefix of 0, two bytes, so the presence of the nested message survives a round
      // trip.
      if (version_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Version);
      }
      if (ChannelType.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ChannelType);
      }
      if (ChannelToken.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ChannelToken);
      }
    }

    /// <summary>
    /// ComputeMessageSize adds the nested size plus its varint length prefix. Example: a Version
    /// with only Main 1 has a body of 2 bytes, a prefix of 1 and a tag of 1, adding 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DeviceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (Region.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Region);
      }
      if (version_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (ChannelType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelType);
      }
      if (ChannelToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelToken);
      }
      return size;
    }

    /// <summary>
    /// Version is merged into, not replaced. Example: a target whose Version has Main 1 merged with
    /// a source whose Version has Minor 2 ends with Main 1 and Minor 2. A target without Version
    /// gets a fresh instance first, so it never shares the source's object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceLoginR other) {
      if (other == null) {
        return;
      }
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
      if (other.Region.Length != 0) {
        Region = other.Region;
      }
      if (other.version_ != null) {
        if (version_ == null) {
          version_ = new global::Msg.VersionCheckR();
        }
        Version.MergeFrom(other.Version);
      }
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
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 18: {
            Region = input.ReadString();
            break;
          }
          // A repeated tag 26 merges into the existing Version rather than replacing it, matching
          // MergeFrom(DeviceLoginR); ReadMessage reads the length prefix and confines the nested
          // parse to that many bytes.
          case 26: {
            if (version_ == null) {
              version_ = new global::Msg.VersionCheckR();
            }
            input.ReadMessage(version_);
            break;
          }
          case 34: {
            ChannelType = input.ReadString();
            break;
          }
          case 42: {
            ChannelToken = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an int32 Err and a string ErrStr as fields 1 and 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DeviceLoginA : pb::IMessage<DeviceLoginA> {
    private static readonly pb::MessageParser<DeviceLoginA> _parser = new pb::MessageParser<DeviceLoginA>(() => new DeviceLoginA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceLoginA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceLoginA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceLoginA(DeviceLoginA other) : this() {
      err_ = other.err_;
      errStr_ = other.errStr_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceLoginA Clone() {
      return new DeviceLoginA(this);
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
      return Equals(other as DeviceLoginA);
    }

    /// <summary>
    /// Both Err and ErrStr must match; a message with Err 0 and empty ErrStr equals a fresh
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceLoginA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Err != other.Err) return false;
      if (ErrStr != other.ErrStr) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Err != 0) hash ^= Err.GetHashCode();
      if (ErrStr.Length != 0) hash ^= ErrStr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With Err 0 and ErrStr empty nothing is written, so that result travels as an empty payload.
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
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceLoginA other) {
      if (other == null) {
        return;
      }
      if (other.Err != 0) {
        Err = other.Err;
      }
      if (other.ErrStr.Length != 0) {
        ErrStr = other.ErrStr;
      }
    }

    /// <summary>
    /// Err comes from tag 8 and ErrStr from tag 18; other tags are skipped.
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
        }
      }
    }

  }

  /// <summary>
  /// OtherLogin has no fields: its payload is empty, all instances are equal and each hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OtherLogin : pb::IMessage<OtherLogin> {
    private static readonly pb::MessageParser<OtherLogin> _parser = new pb::MessageParser<OtherLogin>(() => new OtherLogin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OtherLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherLogin(OtherLogin other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherLogin Clone() {
      return new OtherLogin(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OtherLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OtherLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing; the same zero bytes would also parse as a default instance of any other
    /// class here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OtherLogin other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Consumes and discards every field present in the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Wraps one nested VersionCheckR, VersionInfo, at field 1; it is null when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoleInfoR : pb::IMessage<RoleInfoR> {
    private static readonly pb::MessageParser<RoleInfoR> _parser = new pb::MessageParser<RoleInfoR>(() => new RoleInfoR());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleInfoR> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoR() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoR(RoleInfoR other) : this() {
      // Clones the nested VersionInfo instead of sharing it, so later changes to either message do
      // not reach the other.
      VersionInfo = other.versionInfo_ != null ? other.VersionInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoR Clone() {
      return new RoleInfoR(this);
    }

    /// <summary>Field number for the "versionInfo" field.</summary>
    public const int VersionInfoFieldNumber = 1;
    private global::Msg.VersionCheckR versionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.VersionCheckR VersionInfo {
      get { return versionInfo_; }
      set {
        versionInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleInfoR);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfoR other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(VersionInfo, other.VersionInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent VersionInfo leaves the hash at 1.
      if (versionInfo_ != null) hash ^= VersionInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nested messages use the same length-delimited wire type as strings, so field 1 carries tag
      // 10 followed by VersionInfo's size and bytes.
      if (versionInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(VersionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (versionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VersionInfo);
      }
      return size;
    }

    /// <summary>
    /// Creates an empty VersionCheckR when none exists and merges into it, so only non-zero fields
    /// of the source's VersionInfo are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfoR other) {
      if (other == null) {
        return;
      }
      if (other.versionInfo_ != null) {
        if (versionInfo_ == null) {
          versionInfo_ = new global::Msg.VersionCheckR();
        }
        VersionInfo.MergeFrom(other.VersionInfo);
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
          // Merges each occurrence of tag 10 into the same VersionCheckR, so split nested data
          // combines field by field.
          case 10: {
            if (versionInfo_ == null) {
              versionInfo_ = new global::Msg.VersionCheckR();
            }
            input.ReadMessage(versionInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a nested RoleInfo, Info, an int32 RetrySeconds and an int64 LoginServerTime as fields 1
  /// to 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoleInfoA : pb::IMessage<RoleInfoA> {
    private static readonly pb::MessageParser<RoleInfoA> _parser = new pb::MessageParser<RoleInfoA>(() => new RoleInfoA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoleInfoA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Msg.MsgReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoA(RoleInfoA other) : this() {
      // Calls Clone on the nested Info instead of sharing the reference; the two numeric fields
      // are plain value copies.
      Info = other.info_ != null ? other.Info.Clone() : null;
      retrySeconds_ = other.retrySeconds_;
      loginServerTime_ = other.loginServerTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoleInfoA Clone() {
      return new RoleInfoA(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// Null means Info is absent; the setter accepts null.
    /// </summary>
    private global::Msg.RoleInfo info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Msg.RoleInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    /// <summary>Field number for the "retrySeconds" field.</summary>
    public const int RetrySecondsFieldNumber = 2;
    private int retrySeconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RetrySeconds {
      get { return retrySeconds_; }
      set {
        retrySeconds_ = value;
      }
    }

    /// <summary>Field number for the "loginServerTime" field.</summary>
    public const int LoginServerTimeFieldNumber = 3;
    private long loginServerTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LoginServerTime {
      get { return loginServerTime_; }
      set {
        loginServerTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoleInfoA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoleInfoA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Info is compared with object.Equals, which covers the case where one or both are null
      // before calling RoleInfo's own Equals.
      if (!object.Equals(Info, other.Info)) return false;
      if (RetrySeconds != other.RetrySeconds) return false;
      if (LoginServerTime != other.LoginServerTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (info_ != null) hash ^= Info.GetHashCode();
      if (RetrySeconds != 0) hash ^= RetrySeconds.GetHashCode();
      if (LoginServerTime != 0L) hash ^= LoginServerTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Info uses tag 10 as a length-delimited nested message, RetrySeconds tag 16 and
    /// LoginServerTime tag 24, both varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (info_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (RetrySeconds != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RetrySeconds);
      }
      if (LoginServerTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(LoginServerTime);
      }
    }

    /// <summary>
    /// Example: no Info, RetrySeconds 30 and LoginServerTime 0 give 1 + 1 = 2 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (RetrySeconds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetrySeconds);
      }
      if (LoginServerTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LoginServerTime);
      }
      return size;
    }

    /// <summary>
    /// Info is merged into an existing or newly created RoleInfo rather than replaced, while zero
    /// numbers in the source leave the target's values in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoleInfoA other) {
      if (other == null) {
        return;
      }
      if (other.info_ != null) {
        if (info_ == null) {
          info_ = new global::Msg.RoleInfo();
        }
        Info.MergeFrom(other.Info);
      }
      if (other.RetrySeconds != 0) {
        RetrySeconds = other.RetrySeconds;
      }
      if (other.LoginServerTime != 0L) {
        LoginServerTime = other.LoginServerTime;
      }
    }

    /// <summary>
    /// Each tag 10 is merged into one RoleInfo instance; tags 16 and 24 overwrite the numbers, with
    /// the last occurrence winning.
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
            if (info_ == null) {
              info_ = new global::Msg.RoleInfo();
            }
            input.ReadMessage(info_);
            break;
          }
          case 16: {
            RetrySeconds = input.ReadInt32();
            break;
          }
          case 24: {
            LoginServerTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion Messages

}

#endregion Designer generated code
