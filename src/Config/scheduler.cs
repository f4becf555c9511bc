/*
 * Holds a list of Record entries and a 64-bit Version as a protobuf message, where each Record
 * carries four int32 and two int64 values. Parser and MergeFrom(CodedInputStream) read tags until
 * the input ends and route each one to a field. WriteTo emits the same fields back in field-number
 * order, and CalculateSize returns the exact byte count WriteTo will produce. In both classes zero
 * counts as unset: zero fields are not written, not counted, not hashed and not copied by
 * MergeFrom(other). The static records codec is shared by writing, sizing and parsing, so those
 * three agree on how each Record is framed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Config {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class scheduler : pb::IMessage<scheduler> {
    /// <summary>
    /// Created once for the type and reused by every parse. Its factory supplies the blank
    /// scheduler that the incoming bytes are merged into.
    /// </summary>
    private static readonly pb::MessageParser<scheduler> _parser = new pb::MessageParser<scheduler>(() => new scheduler());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<scheduler> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by position 14 in the ConfigReflection file descriptor's message
      // list. This index has to follow the message's declared position, since reflection-based
      // code such as the JSON formatter used by ToString reads field names from it.
      get { return global::Config.ConfigReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scheduler() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scheduler(scheduler other) : this() {
      // The copy receives a cloned list, so adding or removing entries on either message
      // afterwards leaves the other's Records unchanged.
      records_ = other.records_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public scheduler Clone() {
      return new scheduler(this);
    }

    /// <summary>Field number for the "records" field.</summary>
    public const int RecordsFieldNumber = 1;
    /// <summary>
    /// Frames each Record as field 1 with wire type 2: tag (1 &lt;&lt; 3) | 2 = 10, then a varint
    /// length, then the Record's bytes. Record.Parser rebuilds each entry on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Config.scheduler.Types.Record> _repeated_records_codec
        = pb::FieldCodec.ForMessage(10, global::Config.scheduler.Types.Record.Parser);
    /// <summary>
    /// A read-only reference created empty with each instance; code that fills a scheduler adds to
    /// Records instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Config.scheduler.Types.Record> records_ = new pbc::RepeatedField<global::Config.scheduler.Types.Record>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Config.scheduler.Types.Record> Records {
      get { return records_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// A Version of 0 cannot be told apart from one never set, because 0 is never written and never
    /// merged.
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
      return Equals(other as scheduler);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(scheduler other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two schedulers match only if their lists have the same length and equal Records at every
      // index, and their Versions agree.
      if(!records_.Equals(other.records_)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixing in the list's hash every time keeps equal lists hashing alike. Version contributes
      // only when nonzero, mirroring how it is treated on the wire.
      hash ^= records_.GetHashCode();
      if (Version != 0L) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list is written first, one tag-10 entry per Record and nothing for an empty list. A
      // scheduler with no records and Version 0 therefore serializes to zero bytes.
      records_.WriteTo(output, _repeated_records_codec);
      if (Version != 0L) {
        // Tag 16 marks field 2 as a varint. The value is written as a 64-bit varint, so a negative
        // Version takes ten bytes.
        output.WriteRawTag(16);
        output.WriteInt64(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += records_.CalculateSize(_repeated_records_codec);
      if (Version != 0L) {
        // Mirrors WriteTo exactly: 1 tag byte plus the varint size. For example, Version 1 gives 2
        // bytes, and Version 1000000, which needs 20 bits and so 3 varint bytes, gives 1 + 3 = 4.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(scheduler other) {
      if (other == null) {
        return;
      }
      // Concatenates rather than replaces: a scheduler with records [A, B] merged with one holding
      // [C] ends with [A, B, C]. A Version of 0 in other leaves the current Version untouched.
      records_.Add(other.records_);
      if (other.Version != 0L) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag reports 0, meaning no more input within the current limit. When this
      // message is nested inside another, that limit is the length prefix of its enclosing field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped over according to their wire type, so input
            // carrying fields this class does not know still loads, but those values are dropped.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one more Record at the end of the list, keeping the
            // order in which they appear in the input.
            records_.AddEntriesFrom(input, _repeated_records_codec);
            break;
          }
          case 16: {
            // A repeated tag 16 simply overwrites, so the final Version in the stream is kept.
            Version = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the scheduler message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Entry type of Records with fields 1 to 6, all varint-encoded under tags equal to field
      /// number times 8: 8, 16, 24, 32, 40 and 48. ScheduleStart and ScheduleEnd are int64 and the
      /// rest are int32.
      /// </summary>
      public sealed class Record : pb::IMessage<Record> {
        private static readonly pb::MessageParser<Record> _parser = new pb::MessageParser<Record>(() => new Record());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Record> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Record is taken as the first nested type declared under scheduler, so this relies on
          // Record keeping that position within the parent descriptor.
          get { return global::Config.scheduler.Descriptor.NestedTypes[0]; }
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
          // Every field is a value type, so copying them one by one is enough for the clone to
          // share no state with other.
          id_ = other.id_;
          scheduleStart_ = other.scheduleStart_;
          scheduleEnd_ = other.scheduleEnd_;
          schedulerEventType_ = other.schedulerEventType_;
          eventParam_ = other.eventParam_;
          isOpen_ = other.isOpen_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Record Clone() {
          return new Record(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "schedule_start" field.</summary>
        public const int ScheduleStartFieldNumber = 2;
        /// <summary>
        /// Held as 64 bits and written with WriteInt64, so values beyond the int32 range, such as
        /// 5000000000, round-trip unchanged.
        /// </summary>
        private long scheduleStart_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long ScheduleStart {
          get { return scheduleStart_; }
          set {
            scheduleStart_ = value;
          }
        }

        /// <summary>Field number for the "schedule_end" field.</summary>
        public const int ScheduleEndFieldNumber = 3;
        private long scheduleEnd_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long ScheduleEnd {
          get { return scheduleEnd_; }
          set {
            scheduleEnd_ = value;
          }
        }

        /// <summary>Field number for the "scheduler_event_type" field.</summary>
        public const int SchedulerEventTypeFieldNumber = 4;
        private int schedulerEventType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SchedulerEventType {
          get { return schedulerEventType_; }
          set {
            schedulerEventType_ = value;
          }
        }

        /// <summary>Field number for the "event_param" field.</summary>
        public const int EventParamFieldNumber = 5;
        private int eventParam_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int EventParam {
          get { return eventParam_; }
          set {
            eventParam_ = value;
          }
        }

        /// <summary>Field number for the "is_open" field.</summary>
        public const int IsOpenFieldNumber = 6;
        /// <summary>
        /// An int32 rather than a bool, so this class carries any integer here. Only 0 is treated
        /// specially, by being left off the wire.
        /// </summary>
        private int isOpen_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int IsOpen {
          get { return isOpen_; }
          set {
            isOpen_ = value;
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
          // Returns false at the first differing field, checking them in field-number order.
          if (Id != other.Id) return false;
          if (ScheduleStart != other.ScheduleStart) return false;
          if (ScheduleEnd != other.ScheduleEnd) return false;
          if (SchedulerEventType != other.SchedulerEventType) return false;
          if (EventParam != other.EventParam) return false;
          if (IsOpen != other.IsOpen) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          // The two int64 fields pass through long.GetHashCode, which folds the upper and lower 32
          // bits together, before being XORed in. Fields equal to zero add nothing.
          if (ScheduleStart != 0L) hash ^= ScheduleStart.GetHashCode();
          if (ScheduleEnd != 0L) hash ^= ScheduleEnd.GetHashCode();
          if (SchedulerEventType != 0) hash ^= SchedulerEventType.GetHashCode();
          if (EventParam != 0) hash ^= EventParam.GetHashCode();
          if (IsOpen != 0) hash ^= IsOpen.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Zero fields are omitted, so a Record with only Id 3 set writes just two bytes: tag 8
          // and the varint 3.
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (ScheduleStart != 0L) {
            // Tag 16 here is field 2 of Record, not the outer Version; a tag only has meaning
            // inside its own message's bytes.
            output.WriteRawTag(16);
            output.WriteInt64(ScheduleStart);
          }
          if (ScheduleEnd != 0L) {
            output.WriteRawTag(24);
            output.WriteInt64(ScheduleEnd);
          }
          if (SchedulerEventType != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(SchedulerEventType);
          }
          if (EventParam != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(EventParam);
          }
          if (IsOpen != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(IsOpen);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (ScheduleStart != 0L) {
            // The int64 fields are sized with ComputeInt64Size. ScheduleStart 5000000000 needs 33
            // bits, so 5 varint bytes, plus 1 tag byte gives 6.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ScheduleStart);
          }
          if (ScheduleEnd != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(ScheduleEnd);
          }
          if (SchedulerEventType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SchedulerEventType);
          }
          if (EventParam != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventParam);
          }
          if (IsOpen != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsOpen);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Record other) {
          if (other == null) {
            return;
          }
          // Overlays only nonzero fields from other, so merging can never clear a field to 0; to
          // reset a field, assign it directly.
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.ScheduleStart != 0L) {
            ScheduleStart = other.ScheduleStart;
          }
          if (other.ScheduleEnd != 0L) {
            ScheduleEnd = other.ScheduleEnd;
          }
          if (other.SchedulerEventType != 0) {
            SchedulerEventType = other.SchedulerEventType;
          }
          if (other.EventParam != 0) {
            EventParam = other.EventParam;
          }
          if (other.IsOpen != 0) {
            IsOpen = other.IsOpen;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Each pass reads one tag and its value. Fields can arrive in any order, and a later
          // value for the same field replaces an earlier one.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                // Read as a 64-bit varint to match WriteInt64, so the full long range comes back.
                ScheduleStart = input.ReadInt64();
                break;
              }
              case 24: {
                ScheduleEnd = input.ReadInt64();
                break;
              }
              case 32: {
                SchedulerEventType = input.ReadInt32();
                break;
              }
              case 40: {
                EventParam = input.ReadInt32();
                break;
              }
              case 48: {
                IsOpen = input.ReadInt32();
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
