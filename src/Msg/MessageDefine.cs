/*
 * Carries clan data as protobuf messages: each class holds its fields, compares and hashes them by
 * value, serializes itself through CalculateSize and WriteTo, and rebuilds itself from bytes
 * through MergeFrom(CodedInputStream), which its static Parser drives. Scalar, string and enum
 * fields follow proto3 defaults: a zero, an empty string or the enum's NONE value is not written
 * and is not copied by MergeFrom(other), so it reads back as the default. ClanMembers holds a
 * repeated list of ClanMember. ClanProfileNotifyToClan and Clan hold nested messages that stay
 * null until they are set or parsed, and later data merges into the existing instance. When a
 * message is nested, the library writes the CalculateSize result as its length prefix and then
 * calls WriteTo, so both methods must test the same conditions.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.Diagnostics;
namespace Msg
{
    /// <summary>
    /// Message with two proto3 fields, a 64-bit Id (field 1) and a TClanTitle Title (field 2). Id 0
    /// and Title CLAN_TITLE_NONE are treated as unset by hashing, writing, sizing and merging.
    /// </summary>
    public sealed class ClanMember : IMessage<ClanMember>, IMessage, IEquatable<ClanMember>, IDeepCloneable<ClanMember>
    {
        [DebuggerNonUserCode]
        public ClanMember()
        {
        }
        /// <summary>
        /// Both fields are plain values, so the copy does not depend on other afterwards. A null
        /// other throws NullReferenceException when other.id_ is read.
        /// </summary>
        [DebuggerNonUserCode]
        public ClanMember(ClanMember other) : this()
        {
            this.id_ = other.id_;
            this.title_ = other.title_;
        }
        [DebuggerNonUserCode]
        public ClanMember Clone()
        {
            return new ClanMember(this);
        }
        /// <summary>
        /// The wire tags used below are built as (field number &lt;&lt; 3) | wire type, so field 1
        /// as a varint gives tag 8 and field 2 as a varint gives tag 16.
        /// </summary>
        public const int IdFieldNumber = 1;
        private long id_;
        [DebuggerNonUserCode]
        public long Id
        {
            get
            {
                return this.id_;
            }
            set
            {
                this.id_ = value;
            }
        }
        public const int TitleFieldNumber = 2;
        private TClanTitle title_;
        [DebuggerNonUserCode]
        public TClanTitle Title
        {
            get
            {
                return this.title_;
            }
            set
            {
                this.title_ = value;
            }
        }
        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // The as cast turns any object that is not a ClanMember into null, so the typed
            // overload returns false for it.
            return this.Equals(other as ClanMember);
        }
        [DebuggerNonUserCode]
        public bool Equals(ClanMember other)
        {
            // Checks in this order: null gives false, the same reference gives true, and otherwise
            // Id and then Title must both match. Two new instances with default fields are equal.
            bool result;
            if (object.ReferenceEquals(other, null))
            {
                result = false;
            }
            else
            {
                if (object.ReferenceEquals(other, this))
                {
                    result = true;
                }
                else
                {
                    if (this.Id != other.Id)
                    {
                        result = false;
                    }
                    else
                    {
                        if (this.Title != other.Title)
                        {
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each field that differs from its default. A
            // default field adds nothing, so instances that are Equals get the same hash.
            int num = 1;
            if (this.Id != 0L)
            {
                num ^= this.Id.GetHashCode();
            }
            if (this.Title != TClanTitle.CLAN_TITLE_NONE)
            {
                num ^= this.Title.GetHashCode();
            }
            return num;
        }
        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Renders the fields as JSON text through the library's diagnostic formatter, for logs
            // and debugging.
            return JsonFormatter.ToDiagnosticString(this);
        }
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes only non-default fields, in field-number order. A message with Id 0 and Title
            // CLAN_TITLE_NONE writes zero bytes, and a reader gets the same defaults back.
            if (this.Id != 0L)
            {
                output.WriteRawTag(8);
                output.WriteInt64(this.Id);
            }
            if (this.Title != TClanTitle.CLAN_TITLE_NONE)
            {
                // Tag 16 is field 2 with the varint wire type, and the enum goes out as its int
                // value.
                output.WriteRawTag(16);
                output.WriteEnum((int)this.Title);
            }
        }
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must test the same conditions as WriteTo, because when a ClanMember is nested this
            // result becomes its length prefix. Example: Id 300 costs 1 tag byte plus a 2-byte
            // varint, so 3 bytes. A negative Id always takes a 10-byte varint.
            int num = 0;
            if (this.Id != 0L)
            {
                num += 1 + CodedOutputStream.ComputeInt64Size(this.Id);
            }
            if (this.Title != TClanTitle.CLAN_TITLE_NONE)
            {
                num += 1 + CodedOutputStream.ComputeEnumSize((int)this.Title);
            }
            return num;
        }
        [DebuggerNonUserCode]
        public void MergeFrom(ClanMember other)
        {
            // A null other is ignored. Only non-default fields of other overwrite this one, so a
            // merge can set a value but never reset it to 0 or CLAN_TITLE_NONE. Merging {Id 0,
            // Title X} into {Id 5} gives {Id 5, Title X}.
            if (other != null)
            {
                if (other.Id != 0L)
                {
                    this.Id = other.Id;
                }
                if (other.Title != TClanTitle.CLAN_TITLE_NONE)
                {
                    this.Title = other.Title;
                }
            }
        }
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            // Reads tags until ReadTag returns 0, which marks the end of the input or of the
            // current nested message's length. A field that appears more than once keeps the last
            // value read.
            while ((num = input.ReadTag()) != 0u)
            {
                if (num != 8u)
                {
                    if (num != 16u)
                    {
                        // Skips any other tag, including field 1 or 2 arriving with a different
                        // wire type, so input that has fields this class does not know still
                        // parses.
                        input.SkipLastField();
                    }
                    else
                    {
                        // Casts whatever int is read to TClanTitle, even one that names no
                        // declared member, so Title can hold undeclared enum values.
                        this.title_ = (TClanTitle)input.ReadEnum();
                    }
                }
                else
                {
                    this.Id = input.ReadInt64();
                }
            }
        }
        [DebuggerNonUserCode]
        public static MessageParser<ClanMember> Parser
        {
            get
            {
                // Shared parser whose factory creates an empty ClanMember. Parsing builds a fresh
                // instance and merges the input into it.
                return ClanMember._parser;
            }
        }
        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                // Looks up this message's descriptor by its position in the file descriptor's
                // message list.
                return MsgReflection.Descriptor.MessageTypes[107];
            }
        }
        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
        {
            get
            {
                // Explicit interface implementation, so code that holds only an IMessage reaches
                // the same static descriptor.
                return ClanMember.Descriptor;
            }
        }
        private static readonly MessageParser<ClanMember> _parser = new MessageParser<ClanMember>(() => new ClanMember());
    }
}
namespace Msg
{
    /// <summary>
    /// Message wrapping one repeated field of ClanMember values (field 1). The list is created with
    /// the instance and the field is readonly, so it is never null and callers change its contents
    /// through Members instead of replacing it.
    /// </summary>
    public sealed class ClanMembers : IMessage<ClanMembers>, IMessage, IEquatable<ClanMembers>, IDeepCloneable<ClanMembers>
    {
        [DebuggerNonUserCode]
        public ClanMembers()
        {
        }
        [DebuggerNonUserCode]
        public ClanMembers(ClanMembers other) : this()
        {
            // RepeatedField.Clone copies the list and clones each message element, so changes to
            // the copy's members do not reach other.
            this.members_ = other.members_.Clone();
        }
        [DebuggerNonUserCode]
        public ClanMembers Clone()
        {
            return new ClanMembers(this);
        }
        public const int MembersFieldNumber = 1;
        /// <summary>
        /// Codec for field 1 with tag 10 (field 1, length-delimited wire type). It writes each
        /// member as its own tagged, length-prefixed record and uses ClanMember.Parser to read
        /// records back.
        /// </summary>
        private static readonly FieldCodec<ClanMember> _repeated_members_codec = FieldCodec.ForMessage<ClanMember>(10u, ClanMember.Parser);
        private readonly RepeatedField<ClanMember> members_ = new RepeatedField<ClanMember>();
        [DebuggerNonUserCode]
        public RepeatedField<ClanMember> Members
        {
            get
            {
                return this.members_;
            }
        }
        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as ClanMembers);
        }
        [DebuggerNonUserCode]
        public bool Equals(ClanMembers other)
        {
            bool result;
            if (object.ReferenceEquals(other, null))
            {
                result = false;
            }
            else
            {
                if (object.ReferenceEquals(other, this))
                {
                    result = true;
                }
                else
                {
                    // RepeatedField equality compares the counts and then the elements pairwise in
                    // order with ClanMember.Equals, so the same members in a different order are
                    // not equal.
                    if (!this.Members.Equals(other.Members))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int num = 1;
            // Always mixes in the list hash, even for an empty list. RepeatedField derives that
            // hash from its elements, so equal lists give equal hashes.
            num ^= this.Members.GetHashCode();
            return num;
        }
        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // An empty list writes nothing. Otherwise it writes one tag-10 record per member, in
            // list order.
            this.members_.WriteTo(output, ClanMembers._repeated_members_codec);
        }
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int num = 0;
            // Sums, over all members, the tag byte plus the length prefix plus the member's own
            // size. Example: two members of 3 bytes each give 2 × (1 + 1 + 3) = 10.
            return num + this.members_.CalculateSize(ClanMembers._repeated_members_codec);
        }
        [DebuggerNonUserCode]
        public void MergeFrom(ClanMembers other)
        {
            if (other != null)
            {
                // Appends other's members after the existing ones rather than replacing the list,
                // so merging the same source twice adds its members twice.
                this.members_.Add(other.members_);
            }
        }
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0u)
            {
                if (num != 10u)
                {
                    input.SkipLastField();
                }
                else
                {
                    // Each tag-10 record read here adds one element, so record order on the wire
                    // becomes list order.
                    this.members_.AddEntriesFrom(input, ClanMembers._repeated_members_codec);
                }
            }
        }
        [DebuggerNonUserCode]
        public static MessageParser<ClanMembers> Parser
        {
            get
            {
                return ClanMembers._parser;
            }
        }
        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                return MsgReflection.Descriptor.MessageTypes[108];
            }
        }
        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return ClanMembers.Descriptor;
            }
        }
        private static readonly MessageParser<ClanMembers> _parser = new MessageParser<ClanMembers>(() => new ClanMembers());
    }
}
namespace Msg
{
    /// <summary>
    /// Message with nine proto3 fields: a 64-bit ID, three strings (UpperTag, Name, Des), four ints
    /// and a TClanJoinType JoinType. The strings start empty and their setters reject null, so the
    /// methods below read Length without a null check.
    /// </summary>
    public sealed class ClanProfile : IMessage<ClanProfile>, IMessage, IEquatable<ClanProfile>, IDeepCloneable<ClanProfile>
    {
        [DebuggerNonUserCode]
        public ClanProfile()
        {
        }
        /// <summary>
        /// Every field is a value or an immutable string, so a field-by-field copy gives an
        /// independent message.
        /// </summary>
        [DebuggerNonUserCode]
        public ClanProfile(ClanProfile other) : this()
        {
            this.iD_ = other.iD_;
            this.upperTag_ = other.upperTag_;
            this.nation_ = other.nation_;
            this.name_ = other.name_;
            this.iconIndex_ = other.iconIndex_;
            this.des_ = other.des_;
            this.joinType_ = other.joinType_;
            this.nums_ = other.nums_;
            this.onlineNums_ = other.onlineNums_;
        }
        [DebuggerNonUserCode]
        public ClanProfile Clone()
        {
            return new ClanProfile(this);
        }
        public const int IDFieldNumber = 1;
        private long iD_;
        [DebuggerNonUserCode]
        public long ID
        {
            get
            {
                return this.iD_;
            }
            set
            {
                this.iD_ = value;
            }
        }
        public const int UpperTagFieldNumber = 2;
        /// <summary>
        /// Starts as the empty string. The setter throws ArgumentNullException on null through
        /// ProtoPreconditions.CheckNotNull, which keeps this field non-null for GetHashCode,
        /// WriteTo, CalculateSize and MergeFrom.
        /// </summary>
        private string upperTag_ = string.Empty;
        [DebuggerNonUserCode]
        public string UpperTag
        {
            get
            {
                return this.upperTag_;
            }
            set
            {
                this.upperTag_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }
        public const int NationFieldNumber = 3;
        private int nation_;
        [DebuggerNonUserCode]
        public int Nation
        {
            get
            {
                return this.nation_;
            }
            set
            {
                this.nation_ = value;
            }
        }
        public const int NameFieldNumber = 4;
        /// <summary>
        /// Same non-null rule as UpperTag: starts empty, and a null assignment throws.
        /// </summary>
        private string name_ = string.Empty;
        [DebuggerNonUserCode]
        public string Name
        {
            get
            {
                return this.name_;
            }
            set
            {
                this.name_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }
        public const int IconIndexFieldNumber = 5;
        private int iconIndex_;
        [DebuggerNonUserCode]
        public int IconIndex
        {
            get
            {
                return this.iconIndex_;
            }
            set
            {
                this.iconIndex_ = value;
            }
        }
        public const int DesFieldNumber = 6;
        /// <summary>
        /// Same non-null rule as UpperTag.
        /// </summary>
        private string des_ = string.Empty;
        [DebuggerNonUserCode]
        public string Des
        {
            get
            {
                return this.des_;
            }
            set
            {
                this.des_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }
        public const int JoinTypeFieldNumber = 7;
        private TClanJoinType joinType_;
        [DebuggerNonUserCode]
        public TClanJoinType JoinType
        {
            get
            {
                return this.joinType_;
            }
            set
            {
                this.joinType_ = value;
            }
        }
        public const int NumsFieldNumber = 8;
        private int nums_;
        [DebuggerNonUserCode]
        public int Nums
        {
            get
            {
                return this.nums_;
            }
            set
            {
                this.nums_ = value;
            }
        }
        public const int OnlineNumsFieldNumber = 9;
        private int onlineNums_;
        [DebuggerNonUserCode]
        public int OnlineNums
        {
            get
            {
                return this.onlineNums_;
            }
            set
            {
                this.onlineNums_ = value;
            }
        }
        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as ClanProfile);
        }
        [DebuggerNonUserCode]
        public bool Equals(ClanProfile other)
        {
            // Compares all nine fields in declaration order and stops at the first difference. The
            // string != operator is ordinal, so "Abc" and "abc" differ.
            bool result;
            if (object.ReferenceEquals(other, null))
            {
                result = false;
            }
            else
            {
                if (object.ReferenceEquals(other, this))
                {
                    result = true;
                }
                else
                {
                    if (this.ID != other.ID)
                    {
                        result = false;
                    }
                    else
                    {
                        if (this.UpperTag != other.UpperTag)
                        {
                            result = false;
                        }
                        else
                        {
                            if (this.Nation != other.Nation)
                            {
                                result = false;
                            }
                            else
                            {
                                if (this.Name != other.Name)
                                {
                                    result = false;
                                }
                                else
                                {
                                    if (this.IconIndex != other.IconIndex)
                                    {
                                        result = false;
                                    }
                                    else
                                    {
                                        if (this.Des != other.Des)
                                        {
                                            result = false;
                                        }
                                        else
                                        {
                                            if (this.JoinType != other.JoinType)
                                            {
                                                result = false;
                                            }
                                            else
                                            {
                                                if (this.Nums != other.Nums)
                                                {
                                                    result = false;
                                                }
                                                else
                                                {
                                                    if (this.OnlineNums != other.OnlineNums)
                                                    {
                                                        result = false;
                                                    }
                                                    else
                                                    {
                                                        result = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Folds in each non-default field with XOR, starting from 1. Empty strings and zeros
            // are skipped, so an unset field and one set explicitly to its default hash alike,
            // just as they compare equal.
            int num = 1;
            if (this.ID != 0L)
            {
                num ^= this.ID.GetHashCode();
            }
            if (this.UpperTag.Length != 0)
            {
                num ^= this.UpperTag.GetHashCode();
            }
            if (this.Nation != 0)
            {
                num ^= this.Nation.GetHashCode();
            }
            if (this.Name.Length != 0)
            {
                num ^= this.Name.GetHashCode();
            }
            if (this.IconIndex != 0)
            {
                num ^= this.IconIndex.GetHashCode();
            }
            if (this.Des.Length != 0)
            {
                num ^= this.Des.GetHashCode();
            }
            if (this.JoinType != TClanJoinType.CLAN_JOIN_NONE)
            {
                num ^= this.JoinType.GetHashCode();
            }
            if (this.Nums != 0)
            {
                num ^= this.Nums.GetHashCode();
            }
            if (this.OnlineNums != 0)
            {
                num ^= this.OnlineNums.GetHashCode();
            }
            return num;
        }
        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes non-default fields in field-number order. The varint fields 1, 3, 5, 7, 8 and
            // 9 give tags 8, 24, 40, 56, 64 and 72, and the length-delimited strings 2, 4 and 6
            // give tags 18, 34 and 50.
            if (this.ID != 0L)
            {
                output.WriteRawTag(8);
                output.WriteInt64(this.ID);
            }
            if (this.UpperTag.Length != 0)
            {
                output.WriteRawTag(18);
                // WriteString emits the UTF-8 byte length as a varint, followed by the bytes.
                output.WriteString(this.UpperTag);
            }
            if (this.Nation != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(this.Nation);
            }
            if (this.Name.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(this.Name);
            }
            if (this.IconIndex != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(this.IconIndex);
            }
            if (this.Des.Length != 0)
            {
                output.WriteRawTag(50);
                output.WriteString(this.Des);
            }
            if (this.JoinType != TClanJoinType.CLAN_JOIN_NONE)
            {
                output.WriteRawTag(56);
                output.WriteEnum((int)this.JoinType);
            }
            if (this.Nums != 0)
            {
                output.WriteRawTag(64);
                output.WriteInt32(this.Nums);
            }
            if (this.OnlineNums != 0)
            {
                output.WriteRawTag(72);
                output.WriteInt32(this.OnlineNums);
            }
        }
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Mirrors WriteTo condition by condition. Name "abc" costs 1 tag + 1 length + 3 bytes
            // = 5. Nation -1 costs 1 + 10, because a negative int32 is sign-extended to a 10-byte
            // varint.
            int num = 0;
            if (this.ID != 0L)
            {
                num += 1 + CodedOutputStream.ComputeInt64Size(this.ID);
            }
            if (this.UpperTag.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.UpperTag);
            }
            if (this.Nation != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.Nation);
            }
            if (this.Name.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.Name);
            }
            if (this.IconIndex != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.IconIndex);
            }
            if (this.Des.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.Des);
            }
            if (this.JoinType != TClanJoinType.CLAN_JOIN_NONE)
            {
                num += 1 + CodedOutputStream.ComputeEnumSize((int)this.JoinType);
            }
            if (this.Nums != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.Nums);
            }
            if (this.OnlineNums != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.OnlineNums);
            }
            return num;
        }
        [DebuggerNonUserCode]
        public void MergeFrom(ClanProfile other)
        {
            // Copies each non-default field of other. The string setters cannot throw here because
            // other's strings are never null. A field left at its default in other, such as
            // OnlineNums 0, leaves this instance's value untouched, so a merge cannot clear a
            // count to zero.
            if (other != null)
            {
                if (other.ID != 0L)
                {
                    this.ID = other.ID;
                }
                if (other.UpperTag.Length != 0)
                {
                    this.UpperTag = other.UpperTag;
                }
                if (other.Nation != 0)
                {
                    this.Nation = other.Nation;
                }
                if (other.Name.Length != 0)
                {
                    this.Name = other.Name;
                }
                if (other.IconIndex != 0)
                {
                    this.IconIndex = other.IconIndex;
                }
                if (other.Des.Length != 0)
                {
                    this.Des = other.Des;
                }
                if (other.JoinType != TClanJoinType.CLAN_JOIN_NONE)
                {
                    this.JoinType = other.JoinType;
                }
                if (other.Nums != 0)
                {
                    this.Nums = other.Nums;
                }
                if (other.OnlineNums != 0)
                {
                    this.OnlineNums = other.OnlineNums;
                }
            }
        }
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            // Dispatches on the full tag, so a known field number that arrives with another wire
            // type falls through to SkipLastField. Fields may come in any order, and a field seen
            // twice keeps its last value.
            while ((num = input.ReadTag()) != 0u)
            {
                if (num != 8u)
                {
                    if (num != 18u)
                    {
                        if (num != 24u)
                        {
                            if (num != 34u)
                            {
                                if (num != 40u)
                                {
                                    if (num != 50u)
                                    {
                                        if (num != 56u)
                                        {
                                            if (num != 64u)
                                            {
                                                if (num != 72u)
                                                {
                                                    input.SkipLastField();
                                                }
                                                else
                                                {
                                                    this.OnlineNums = input.ReadInt32();
                                                }
                                            }
                                            else
                                            {
                                                this.Nums = input.ReadInt32();
                                            }
                                        }
                                        else
                                        {
                                            // Sets the backing field directly. The cast keeps any
                                            // int, including values that TClanJoinType does not
                                            // declare.
                                            this.joinType_ = (TClanJoinType)input.ReadEnum();
                                        }
                                    }
                                    else
                                    {
                                        this.Des = input.ReadString();
                                    }
                                }
                                else
                                {
                                    this.IconIndex = input.ReadInt32();
                                }
                            }
                            else
                            {
                                this.Name = input.ReadString();
                            }
                        }
                        else
                        {
                            this.Nation = input.ReadInt32();
                        }
                    }
                    else
                    {
                        this.UpperTag = input.ReadString();
                    }
                }
                else
                {
                    this.ID = input.ReadInt64();
                }
            }
        }
        [DebuggerNonUserCode]
        public static MessageParser<ClanProfile> Parser
        {
            get
            {
                // Shared parser whose factory creates an empty ClanProfile to merge input into.
                return ClanProfile._parser;
            }
        }
        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                return MsgReflection.Descriptor.MessageTypes[109];
            }
        }
        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return ClanProfile.Descriptor;
            }
        }
        private static readonly MessageParser<ClanProfile> _parser = new MessageParser<ClanProfile>(() => new ClanProfile());
    }
}
namespace Msg
{
    /// <summary>
    /// Message carrying one nested ClanProfile as field 1. Profile is null until it is assigned or
    /// field 1 is parsed, and null means absent. An absent profile writes nothing, while a present
    /// but all-default profile still writes its tag and a zero length, 2 bytes in all.
    /// </summary>
    public sealed class ClanProfileNotifyToClan : IMessage<ClanProfileNotifyToClan>, IMessage, IEquatable<ClanProfileNotifyToClan>, IDeepCloneable<ClanProfileNotifyToClan>
    {
        [DebuggerNonUserCode]
        public ClanProfileNotifyToClan()
        {
        }
        [DebuggerNonUserCode]
        public ClanProfileNotifyToClan(ClanProfileNotifyToClan other) : this()
        {
            // Clones the nested profile when there is one, so the copy never shares it. A null
            // profile stays null.
            this.Profile = ((other.profile_ != null) ? other.Profile.Clone() : null);
        }
        [DebuggerNonUserCode]
        public ClanProfileNotifyToClan Clone()
        {
            return new ClanProfileNotifyToClan(this);
        }
        public const int ProfileFieldNumber = 1;
        private ClanProfile profile_;
        [DebuggerNonUserCode]
        public ClanProfile Profile
        {
            get
            {
                return this.profile_;
            }
            set
            {
                // Stores the given reference, null included, so the caller and this message share
                // that ClanProfile until it is cloned.
                this.profile_ = value;
            }
        }
        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as ClanProfileNotifyToClan);
        }
        [DebuggerNonUserCode]
        public bool Equals(ClanProfileNotifyToClan other)
        {
            bool result;
            if (object.ReferenceEquals(other, null))
            {
                result = false;
            }
            else
            {
                if (object.ReferenceEquals(other, this))
                {
                    result = true;
                }
                else
                {
                    // object.Equals treats two nulls as equal and one null as unequal, and
                    // otherwise calls ClanProfile.Equals to compare field by field.
                    if (!object.Equals(this.Profile, other.Profile))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            return result;
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int num = 1;
            // An absent profile leaves the hash at 1.
            if (this.profile_ != null)
            {
                num ^= this.Profile.GetHashCode();
            }
            return num;
        }
        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.profile_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(this.Profile);
            }
        }
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int num = 0;
            if (this.profile_ != null)
            {
                // ComputeMessageSize adds the length prefix to the nested CalculateSize, so a
                // 20-byte profile costs 1 tag + 1 length + 20 = 22 bytes.
                num += 1 + CodedOutputStream.ComputeMessageSize(this.Profile);
            }
            return num;
        }
        [DebuggerNonUserCode]
        public void MergeFrom(ClanProfileNotifyToClan other)
        {
            // When other has a profile, its fields are merged into this message's own instance,
            // which is created empty first if missing. Other's reference is never stored here, and
            // fields that other leaves at their defaults keep their current values.
            if (other != null)
            {
                if (other.profile_ != null)
                {
                    if (this.profile_ == null)
                    {
                        this.profile_ = new ClanProfile();
                    }
                    this.Profile.MergeFrom(other.Profile);
                }
            }
        }
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0u)
            {
                if (num != 10u)
                {
                    input.SkipLastField();
                }
                else
                {
                    // Reads into the existing instance, so a second field-1 record merges into the
                    // first instead of replacing it.
                    if (this.profile_ == null)
                    {
                        this.profile_ = new ClanProfile();
                    }
                    input.ReadMessage(this.profile_);
                }
            }
        }
        [DebuggerNonUserCode]
        public static MessageParser<ClanProfileNotifyToClan> Parser
        {
            get
            {
                // Shared parser whose factory creates an empty notification to merge input into.
                return ClanProfileNotifyToClan._parser;
            }
        }
        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                return MsgReflection.Descriptor.MessageTypes[110];
            }
        }
        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return ClanProfileNotifyToClan.Descriptor;
            }
        }
        private static readonly MessageParser<ClanProfileNotifyToClan> _parser = new MessageParser<ClanProfileNotifyToClan>(() => new ClanProfileNotifyToClan());
    }
}
namespace Msg
{
    /// <summary>
    /// Message grouping four nested messages: a ClanProfile (field 1) and a RoleBriefInfoList, a
    /// ClanEvents and a ClanApplications (fields 2 to 4). Each follows the ClanProfileNotifyToClan
    /// pattern: null means absent, copies clone, and merging or parsing fills an existing instance.
    /// </summary>
    public sealed class Clan : IMessage<Clan>, IMessage, IEquatable<Clan>, IDeepCloneable<Clan>
    {
        [DebuggerNonUserCode]
        public Clan()
        {
        }
        [DebuggerNonUserCode]
        public Clan(Clan other) : this()
        {
            // Copies each non-null part through its own Clone. Null parts stay null.
            this.Profile = ((other.profile_ != null) ? other.Profile.Clone() : null);
            this.Members = ((other.members_ != null) ? other.Members.Clone() : null);
            this.Events = ((other.events_ != null) ? other.Events.Clone() : null);
            this.Applications = ((other.applications_ != null) ? other.Applications.Clone() : null);
        }
        [DebuggerNonUserCode]
        public Clan Clone()
        {
            return new Clan(this);
        }
        public const int ProfileFieldNumber = 1;
        private ClanProfile profile_;
        [DebuggerNonUserCode]
        public ClanProfile Profile
        {
            get
            {
                return this.profile_;
            }
            set
            {
                this.profile_ = value;
            }
        }
        public const int MembersFieldNumber = 2;
        private RoleBriefInfoList members_;
        [DebuggerNonUserCode]
        public RoleBriefInfoList Members
        {
            get
            {
                return this.members_;
            }
            set
            {
                this.members_ = value;
            }
        }
        public const int EventsFieldNumber = 3;
        private ClanEvents events_;
        [DebuggerNonUserCode]
        public ClanEvents Events
        {
            get
            {
                return this.events_;
            }
            set
            {
                this.events_ = value;
            }
        }
        public const int ApplicationsFieldNumber = 4;
        private ClanApplications applications_;
        [DebuggerNonUserCode]
        public ClanApplications Applications
        {
            get
            {
                return this.applications_;
            }
            set
            {
                this.applications_ = value;
            }
        }
        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as Clan);
        }
        [DebuggerNonUserCode]
        public bool Equals(Clan other)
        {
            bool result;
            if (object.ReferenceEquals(other, null))
            {
                result = false;
            }
            else
            {
                if (object.ReferenceEquals(other, this))
                {
                    result = true;
                }
                else
                {
                    // Compares the four parts in field order with object.Equals. Null on both
                    // sides counts as equal, and the first mismatch returns false.
                    if (!object.Equals(this.Profile, other.Profile))
                    {
                        result = false;
                    }
                    else
                    {
                        if (!object.Equals(this.Members, other.Members))
                        {
                            result = false;
                        }
                        else
                        {
                            if (!object.Equals(this.Events, other.Events))
                            {
                                result = false;
                            }
                            else
                            {
                                if (!object.Equals(this.Applications, other.Applications))
                                {
                                    result = false;
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // XORs in the hash of each part that is present. Absent parts add nothing.
            int num = 1;
            if (this.profile_ != null)
            {
                num ^= this.Profile.GetHashCode();
            }
            if (this.members_ != null)
            {
                num ^= this.Members.GetHashCode();
            }
            if (this.events_ != null)
            {
                num ^= this.Events.GetHashCode();
            }
            if (this.applications_ != null)
            {
                num ^= this.Applications.GetHashCode();
            }
            return num;
        }
        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Tags 10, 18, 26 and 34 are fields 1 to 4 with the length-delimited wire type. Each
            // present part is written as its tag, its byte length and then its own fields, in
            // field order.
            if (this.profile_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(this.Profile);
            }
            if (this.members_ != null)
            {
                output.WriteRawTag(18);
                output.WriteMessage(this.Members);
            }
            if (this.events_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage(this.Events);
            }
            if (this.applications_ != null)
            {
                output.WriteRawTag(34);
                output.WriteMessage(this.Applications);
            }
        }
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Each present part costs one tag byte plus its length-prefixed size. The null checks
            // must match WriteTo so the length prefix of an enclosing message matches the bytes
            // written.
            int num = 0;
            if (this.profile_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(this.Profile);
            }
            if (this.members_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(this.Members);
            }
            if (this.events_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(this.Events);
            }
            if (this.applications_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(this.Applications);
            }
            return num;
        }
        [DebuggerNonUserCode]
        public void MergeFrom(Clan other)
        {
            // Merges part by part. A part present in other is merged into this message's part,
            // which is created empty when missing, so other's objects are never stored here. A
            // part absent from other leaves this message's part as it is.
            if (other != null)
            {
                if (other.profile_ != null)
                {
                    if (this.profile_ == null)
                    {
                        this.profile_ = new ClanProfile();
                    }
                    this.Profile.MergeFrom(other.Profile);
                }
                if (other.members_ != null)
                {
                    if (this.members_ == null)
                    {
                        this.members_ = new RoleBriefInfoList();
                    }
                    this.Members.MergeFrom(other.Members);
                }
                if (other.events_ != null)
                {
                    if (this.events_ == null)
                    {
                        this.events_ = new ClanEvents();
                    }
                    this.Events.MergeFrom(other.Events);
                }
                if (other.applications_ != null)
                {
                    if (this.applications_ == null)
                    {
                        this.applications_ = new ClanApplications();
                    }
                    this.Applications.MergeFrom(other.Applications);
                }
            }
        }
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            // Dispatches by tag to the four parts. Each part is created the first time its field
            // is seen, and later records for that field merge into it. Unknown tags are skipped.
            while ((num = input.ReadTag()) != 0u)
            {
                if (num != 10u)
                {
                    if (num != 18u)
                    {
                        if (num != 26u)
                        {
                            if (num != 34u)
                            {
                                input.SkipLastField();
                            }
                            else
                            {
                                // Created only on the first tag-34 record, so Applications stays
                                // null when the input has none.
                                if (this.applications_ == null)
                                {
                                    this.applications_ = new ClanApplications();
                                }
                                input.ReadMessage(this.applications_);
                            }
                        }
                        else
                        {
                            if (this.events_ == null)
                            {
                                this.events_ = new ClanEvents();
                            }
                            input.ReadMessage(this.events_);
                        }
                    }
                    else
                    {
                        if (this.members_ == null)
                        {
                            this.members_ = new RoleBriefInfoList();
                        }
                        input.ReadMessage(this.members_);
                    }
                }
                else
                {
                    if (this.profile_ == null)
                    {
                        this.profile_ = new ClanProfile();
                    }
                    input.ReadMessage(this.profile_);
                }
            }
        }
        [DebuggerNonUserCode]
        public static MessageParser<Clan> Parser
        {
            get
            {
                // Shared parser whose factory creates an empty Clan, with all four parts null, to
                // merge input into.
                return Clan._parser;
            }
        }
        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get
            {
                return MsgReflection.Descriptor.MessageTypes[111];
            }
        }
        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Clan.Descriptor;
            }
        }
        private static readonly MessageParser<Clan> _parser = new MessageParser<Clan>(() => new Clan());
    }
}
