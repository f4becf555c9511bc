/*
 * Builds a Protocol Buffers file descriptor once per process from an embedded serialized
 * description and exposes it through a read-only property. The static constructor decodes the
 * embedded Base64 text into bytes. It hands those bytes to the protobuf runtime together with an
 * empty dependency list and the CLR enum type Msg.MsgType, then stores the result in a private
 * static field. Callers read Descriptor to reach reflection data for that enum. The first read
 * triggers the constructor, so no explicit initialization call is needed.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Msg
{
    /// <summary>
    /// 通讯服务消息类型
    /// </summary>
    public static class MsgTypeReflection {
    /// <summary>
    /// The static constructor assigns this once, and C# runs that constructor before any static
    /// member is used. Readers of Descriptor therefore never see it null unless construction threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the one shared descriptor instance instead of building a new one. Every caller gets
    /// the same object, so reference comparisons between descriptors obtained here hold.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs at most once per type load. If any step throws, the runtime wraps the exception in
    /// TypeInitializationException, and every later use of this class rethrows it. A corrupted
    /// string below therefore makes Descriptor permanently unusable rather than returning null.
    /// </summary>
    static MsgTypeReflection() {
      // string.Concat joins the fragments in the order written before decoding, so reordering,
      // dropping or editing a fragment changes the resulting bytes. Convert.FromBase64String
      // throws FormatException on malformed input. Text that is still well-formed but altered
      // yields a descriptor that no longer matches the generated MsgType code.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5tc2dfdHlwZS5wcm90bxIDTXNnKq4dCgdNc2dUeXBlEgsKB1RoZVBpbmcQ",
            "ABILCgdUaGVQb25nEAESDwoLVGhlS2VlcExpdmUQAhISCg5UaGVTZXJ2ZXJJ",
            "bmZvUhADEhIKDlRoZVNlcnZlckluZm9BEAQSFAoQVGhlVmVyc2lvbkNoZWNr",
            "UhAFEhQKEFRoZVZlcnNpb25DaGVja0EQBhIRCg1UaGVWZXJDb25maWdSEAcS",
            "EQoNVGhlVmVyQ29uZmlnQRAIEg0KCVRoZVRhYmxlUhAJEg0KCVRoZVRhYmxl",
            "QRAKEhMKD1RoZURldmljZUxvZ2luUhALEhMKD1RoZURldmljZUxvZ2luQRAM",
            "EhEKDVRoZU90aGVyTG9naW4QDRIQCgxUaGVSb2xlSW5mb1IQDhIQCgxUaGVS",
            "b2xlSW5mb0EQDxILCgdUaGVJdGVtEBASEAoMVGhlRm9ybWF0aW9uEBESDAoI",
            "VGhlSXRlbXMQEhIVChFUaGVSb2xlRXh0ZW5kSW5mbxATEhMKD1RoZUNhbXBh",
            "aWduSW5mbxAUEg0KCVRoZUVuZXJneRAVEhQKEFRoZUNoYW5nZUVuZXJneVIQ",
            "FhIUChBUaGVDaGFuZ2VFbmVyZ3lBEBcSDwoLVGhlUm9sZUluZm8QGBIVChFU",
            "aGVTZXR0aW5nVXBsb2FkUhAZEg8KC1RoZVNldHRpbmdzEBoSGwoXVGhlRGVs",
            "ZXRlSXRlbU5ld1N0YXR1c1IQGxIXChNUaGVDaGFuZ2VGb3JtYXRpb25SEBwS",
            "FwoTVGhlQ2hhbmdlRm9ybWF0aW9uQRAdEhsKF1RoZUNoYW5nZUZvcm1hdGlv",
            "bk5hbWVSEB4SGwoXVGhlQ2hhbmdlRm9ybWF0aW9uTmFtZUEQHxIRCg1UaGVP",
            "cGVuQ2hlc3RSECASEQoNVGhlT3BlbkNoZXN0QRAhEhAKDFRoZU9wZW5Mb290",
            "UhAiEhAKDFRoZU9wZW5Mb290QRAjEhAKDFRoZUlBUENsaWNrUhAkEhAKDFRo",
            "ZUlBUENsaWNrQRAlEhIKDlRoZUlBUFJlY2VpcHRSECYSEgoOVGhlSUFQUmVj",
            "ZWlwdEEQJxITCg9UaGVUZXN0QWRkSXRlbVIQKBITCg9UaGVUZXN0QWRkSXRl",
            "bUEQKRISCg5UaGVSb2xlUmVuYW1lUhAqEhIKDlRoZVJvbGVSZW5hbWVBECsS",
            "GgoWVGhlQ2hhbmdlTmV3YmllU3RhdHVzThAsEhUKEVRoZU90aGVyUm9sZUlu",
            "Zm9SEC0SFQoRVGhlT3RoZXJSb2xlSW5mb0EQLhIbChdUaGVQcmVwYXJlUmVx",
            "QWRkRnJpZW5kUhAvEhsKF1RoZVByZXBhcmVSZXFBZGRGcmllbmRBEDASFAoQ",
            "VGhlUmVxQWRkRnJpZW5kUhAxEhQKEFRoZVJlcUFkZEZyaWVuZEEQMhIUChBU",
            "aGVSZXFEZWxGcmllbmRSEDMSFAoQVGhlUm9sZUJyaWVmSW5mbxA0EhIKDlRo",
            "ZUZyaWVuZExpc3RSEDUSEwoPVGhlRnJpZW5kSURMaXN0EDYSGAoUVGhlUm9s",
            "ZUJyaWVmSW5mb0xpc3QQNxISCg5UaGVGcmllbmRMaXN0QRA4EhYKElRoZU5l",
            "d0ZyaWVuZE5vdGlmeRA5EhYKElRoZURlbEZyaWVuZE5vdGlmeRA6Eg8KC1Ro",
            "ZUNoYXREYXRhEDsSEAoMVGhlQ2hhdERhdGFSEDwSEAoMVGhlQ2hhdERhdGFB",
            "ED0SEgoOVGhlUmVxdWVzdEl0ZW0QPhITCg9UaGVSZXF1ZXN0RXZlbnQQPxIa",
            "ChZUaGVGcmllbmRSZXF1ZXN0SURMaXN0EEASEwoPVGhlUmVxdWVzdExpc3RS",
            "EEESEwoPVGhlUmVxdWVzdExpc3RBEEISEQoNVGhlU29jaWFsSW5mbxBDEhgK",
            "FFRoZURlYWxSZXF1ZXN0RXZlbnRSEEQSGAoUVGhlRGVhbFJlcXVlc3RFdmVu",
            "dEEQRRIRCg1UaGVTZXRIZWFkSURSEEYSEQoNVGhlU2V0SGVhZElEQRBHEg8K",
            "C1RoZVJhbmtJdGVtEEgSFgoSVGhlR2V0UmFua2luZ0luZm9SEEkSFgoSVGhl",
            "R2V0UmFua2luZ0luZm9BEEoSEwoPVGhlQ2hhbm5lbEJpbmRSEEsSEwoPVGhl",
            "Q2hhbm5lbEJpbmRBEEwSEgoOVGhlQ2hhbmdlRmxhZ1IQTRISCg5UaGVDaGFu",
            "Z2VGbGFnQRBOEhMKD1RoZVVwZ3JhZGVJdGVtUhBPEhMKD1RoZVVwZ3JhZGVJ",
            "dGVtQRBQEhIKDlRoZUF3YWtlbkhlcm9SEFESEgoOVGhlQXdha2VuSGVyb0EQ",
            "UhISCg5UaGVFdm9sdmVJdGVtUhBTEhIKDlRoZUV2b2x2ZUl0ZW1BEFQSEAoM",
            "VGhlQXdhcmRJdGVtEFUSDwoLVGhlTWFpbEl0ZW0QVhITCg9UaGVNYWlsSXRl",
            "bUxpc3QQVxIQCgxUaGVNYWlsTGlzdFIQWBIQCgxUaGVNYWlsTGlzdEEQWRIQ",
            "CgxUaGVSZWN2TWFpbFIQWhIQCgxUaGVSZWN2TWFpbEEQWxIUChBUaGVOZXdN",
            "YWlsTm90aWZ5EFwSEwoPVGhlUmVjdk1haWxBbGxSEF0SEwoPVGhlUmVjdk1h",
            "aWxBbGxBEF4SEAoMVGhlTGV2ZWxEYXRhEF8SEwoPVGhlQ2FtcGFpZ25EYXRh",
            "EGASEwoPVGhlU3RhcnRCYXR0bGVSEGESEwoPVGhlU3RhcnRCYXR0bGVBEGIS",
            "EQoNVGhlRW5kQmF0dGxlUhBjEhEKDVRoZUVuZEJhdHRsZUEQZBIRCg1UaGVT",
            "ZWxsSXRlbXNSEGUSEQoNVGhlU2VsbEl0ZW1zQRBmEhUKEVRoZUJhdHRsZUFj",
            "dGl2aXR5EGcSFwoTVGhlQmF0dGxlQWN0aXZpdGllcxBoEhQKEFRoZUJ1eVB2",
            "ZUVuZXJneVIQaRIUChBUaGVCdXlQdmVFbmVyZ3lBEGoSEQoNVGhlQ2xhbk1l",
            "bWJlchBrEhIKDlRoZUNsYW5NZW1iZXJzEGwSEgoOVGhlQ2xhblByb2ZpbGUQ",
            "bRIeChpUaGVDbGFuUHJvZmlsZU5vdGlmeVRvQ2xhbhBuEgsKB1RoZUNsYW4Q",
            "bxIZChVUaGVDbGFuUmVjb21tZW5kTGlzdFIQcBIZChVUaGVDbGFuUmVjb21t",
            "ZW5kTGlzdEEQcRISCg5UaGVDbGFuU2VhcmNoUhByEhIKDlRoZUNsYW5TZWFy",
            "Y2hBEHMSEAoMVGhlQ2xhbkluZm9SEHQSEAoMVGhlQ2xhbkluZm9BEHUSEgoO",
            "VGhlQ2xhbkNyZWF0ZVIQdhISCg5UaGVDbGFuQ3JlYXRlQRB3EhcKE1RoZUNs",
            "YW5FZGl0UHJvZmlsZVIQeBIXChNUaGVDbGFuRWRpdFByb2ZpbGVBEHkSEAoM",
            "VGhlQ2xhbkpvaW5SEHoSEAoMVGhlQ2xhbkpvaW5BEHsSFwoTVGhlQ2xhbkFw",
            "cGx5VG9Kb2luUhB8EhcKE1RoZUNsYW5BcHBseVRvSm9pbkEQfRIZChVUaGVD",
            "bGFuUmVzcG9uc2VBcHBseVIQfhIZChVUaGVDbGFuUmVzcG9uc2VBcHBseUEQ",
            "fxITCg5UaGVDbGFuSW52aXRlUhCAARITCg5UaGVDbGFuSW52aXRlQRCBARIi",
            "Ch1UaGVDbGFuT25Kb2luZWROb3RpZnlUb1BsYXllchCCARIgChtUaGVDbGFu",
            "T25Kb2luZWROb3RpZnlUb0NsYW4QgwESEgoNVGhlQ2xhbkxlYXZlUhCEARIS",
            "Cg1UaGVDbGFuTGVhdmVBEIUBEiAKG1RoZUNsYW5PbkxlYXZlZE5vdGlmeVRv",
            "Q2xhbhCGARIRCgxUaGVDbGFuRXZlbnQQhwESEgoNVGhlQ2xhbkV2ZW50cxCI",
            "ARIdChhUaGVDbGFuRXZlbnROb3RpZnlUb0NsYW4QiQESGAoTVGhlQ2xhbkFw",
            "cGxpY2F0aW9ucxCKARIRCgxUaGVDbGFuQ2hhdFIQiwESEQoMVGhlQ2xhbkNo",
            "YXRBEIwBEhgKE1RoZUNsYW5DaGFuZ2VUaXRsZVIQjQESGAoTVGhlQ2xhbkNo",
            "YW5nZVRpdGxlQRCOARIjCh5UaGVDbGFuQ2hhbmdlVGl0bGVOb3RpZnlUb0Ns",
            "YW4QjwESEQoMVGhlQ2xhbktpY2tSEJABEhEKDFRoZUNsYW5LaWNrQRCRARIc",
            "ChdUaGVDbGFuT25saW5lTnVtc05vdGlmeRCSARIXChJUaGVTdXBwb3J0ZWRJ",
            "RExpc3QQkwESFQoQVGhlU3VwcG9ydGVkSXRlbRCUARIWChFUaGVTdXBwb3J0",
            "ZXJMaXN0UhCVARIWChFUaGVTdXBwb3J0ZXJMaXN0QRCWARIXChJUaGVUaGFu",
            "a1N1cHBvcnRlck4QlwESGAoTVGhlQWRkQ2FyZFBhY2tTaXplUhCYARIYChNU",
            "aGVBZGRDYXJkUGFja1NpemVBEJkBEhcKElRoZUNoYW5nZVJvbGVJbmZvUhCa",
            "ARIXChJUaGVDaGFuZ2VSb2xlSW5mb0EQmwESGQoUVGhlQ2xhbkNoYW5nZUxl",
            "YWRlclIQnAESGQoUVGhlQ2xhbkNoYW5nZUxlYWRlckEQnQESJAofVGhlQ2xh",
            "bkNoYW5nZUxlYWRlck5vdGlmeVRvQ2xhbhCeARIZChRUaGVMaW1pdEdvb2RC",
            "dXlEYXRhcxCfARIYChNUaGVMaW1pdEdvb2RCdXlEYXRhEKABEhUKEFRoZUJ1",
            "eUV2ZW50R29vZFIQoQESFQoQVGhlQnV5RXZlbnRHb29kQRCiARIZChRUaGVS",
            "ZWZyZXNoRXZlbnRTaG9wUhCjARIZChRUaGVSZWZyZXNoRXZlbnRTaG9wQRCk",
            "ARIRCgxUaGVDaGVzdEl0ZW0QpQESHgoZVGhlRXZlbnRDaGVzdENoYW5nZU5v",
            "dGlmeRCmARIZChRUaGVDaG9vc2VHaWZ0TGVhZGVyUhCnARIZChRUaGVDaG9v",
            "c2VHaWZ0TGVhZGVyQRCoARIdChhUaGVOb3RpZnlHdWlkZUJpdENoYW5nZVIQ",
            "qQFCC1oDbXNnqgIDTXNnYgZwcm90bzM="));
      // The empty dependency array means the serialized file may import no other proto files; an
      // import recorded in the bytes with no matching entry here would make building fail. In
      // GeneratedClrTypeInfo the first argument lists generated enum types in declaration order,
      // and each is paired with the enum descriptor at the same position. The null second argument
      // states that the file declares no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Msg.MsgType), }, null));
    }

  }
}
