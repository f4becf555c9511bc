#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Config {
  
  /// <summary>Holder for reflection information generated from config.proto</summary>
  public static class ConfigReflection {

    #region Descriptor
    /// <summary>File descriptor for config.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first forces the static constructor to run, because the runtime runs
      // a type's static constructor before any of its static members is touched. A caller outside
      // the constructor therefore sees the descriptor it assigned. If the constructor threw, every
      // later read throws TypeInitializationException rather than returning a value.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below and read only through Descriptor, which has no
    /// setter. One instance is therefore shared by every caller for as long as the type is loaded.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first use of any static member of the class.
    /// The runtime lets only one thread run it, so concurrent first callers wait instead of
    /// building the descriptor twice. The two steps must stay in this order, because
    /// FromGeneratedCode reads the bytes that the decoding step produces. Any exception raised here
    /// leaves the type unusable in that domain for good, and every later access throws
    /// TypeInitializationException. Such exceptions include a FormatException from the base64 text
    /// or a failure while building the descriptor.
    /// </summary>
    static ConfigReflection() {
      // string.Concat joins the chunks in the order written, and Convert.FromBase64String turns
      // the joined text into the serialized descriptor bytes. Where the text is split into chunks
      // means nothing, but changing, dropping or reordering any chunk changes the bytes. A
      // character outside the base64 alphabet, or wrong padding, makes the conversion throw
      // FormatException. These bytes and the type table below describe the same messages, so
      // neither should be edited without the other.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxjb25maWcucHJvdG8SBkNvbmZpZyKHBwoGYmF0dGxlEiYKB3JlY29yZHMY",
            "ASADKAsyFS5Db25maWcuYmF0dGxlLlJlY29yZBIPCgd2ZXJzaW9uGAIgASgD",
            "GsMGCgZSZWNvcmQSCgoCaWQYASABKAUSDwoHaXNfb3BlbhgCIAEoBRITCgtj",
            "YW1wYWlnbl9pZBgDIAEoBRISCgpzZWN0aW9uX2lkGAQgASgFEhAKCGxldmVs",
            "X2lkGAUgASgFEgwKBG5hbWUYBiABKAkSDwoHZWxlbWVudBgHIAEoBRIPCgdi",
            "b3NzX2lkGAggASgFEh4KFmJvc3NfYXRrX2RpZmZpY3VsdHkxMDAYCSABKAUS",
            "HgoWYm9zc19kZWZfZGlmZmljdWx0eTEwMBgKIAEoBRIdChVib3NzX2hwX2Rp",
            "ZmZpY3VsdHkxMDAYCyABKAUSFAoMbW9uc3Rlcl9zZXRzGAwgAygFEhgKEGNh",
            "bl9sb290X21vbnN0ZXIYDSABKAUSIQoZbW9uc3Rlcl9hdGtfZGlmZmljdWx0",
            "eTEwMBgOIAEoBRIhChltb25zdGVyX2RlZl9kaWZmaWN1bHR5MTAwGA8gASgF",
            "EiAKGG1vbnN0ZXJfaHBfZGlmZmljdWx0eTEwMBgQIAEoBRIRCgl3YXZlX251",
            "bTAYESABKAUSEQoJd2F2ZV9udW0xGBIgASgFEhEKCXdhdmVfbnVtMhgTIAEo",
            "BRIRCgl3YXZlX251bTMYFCABKAUSEQoJd2F2ZV9udW00GBUgASgFEhEKCXdh",
            "dmVfbnVtcxgWIAMoBRITCgtjb25zdW1lX251bRgXIAEoBRISCgpsb290X2xl",
            "dmVsGBggASgFEhAKCHJvbGVfZXhwGBkgASgFEhEKCWdvbGRfbnVtcxgaIAEo",
            "BRIXCg9sb290c19yYW5kMTAwMDAYGyABKAUSEAoIbG9vdHNfaWQYHCABKAUS",
            "FgoObG9vdHNfbnVtc19taW4YHSABKAUSFgoObG9vdHNfbnVtc19tYXgYHiAB",
            "KAUSFAoMc3BlbG9vdF90eXBlGB8gAygFEhIKCnNwZWxvb3RfaWQYICADKAUS",
            "GQoRc3BlbG9vdF9yYW5kMTAwMDAYISADKAUSGAoQc3BlbG9vdF9udW1zX21p",
            "bhgiIAMoBRIYChBzcGVsb290X251bXNfbWF4GCMgAygFEhIKCmNvbmRfc3Rh",
            "cjIYJCABKAUSEgoKY29uZF9zdGFyMxglIAEoBSLyBAoIY2FtcGFpZ24SKAoH",
            "cmVjb3JkcxgBIAMoCzIXLkNvbmZpZy5jYW1wYWlnbi5SZWNvcmQSDwoHdmVy",
            "c2lvbhgCIAEoAxqqBAoGUmVjb3JkEhMKC2NhbXBhaWduX2lkGAEgASgFEhUK",
            "DWNhbXBhaWduX3R5cGUYAiABKAUSDwoHaXNfb3BlbhgDIAEoBRINCgV0aXRs",
            "ZRgEIAEoCRIQCghpY29uX3JlcxgFIAEoCRIOCgZiZ19yZXMYBiABKAkSDgoG",
            "YWRfcmVzGAcgASgJEhMKC3NlY3Rpb25faWRzGAggAygFEhIKCmxldmVsX251",
            "bXMYCSADKAUSDQoFYWRfaWQYCiABKAUSDwoHc2hvcF9pZBgLIAEoBRILCgNk",
            "ZXMYDCABKAUSEgoKcGFja2FnZV9pZBgNIAEoBRIQCghzb3J0X3ZhbBgOIAEo",
            "BRITCgtpc19zY2hlZHVsZRgPIAEoBRIWCg5zY2hlZHVsZV9zdGFydBgQIAEo",
            "AxIUCgxzY2hlZHVsZV9lbmQYESABKAMSEwoLd2FpdGluZ19kdXIYEiABKAMS",
            "EwoLb3BlbmluZ19kdXIYEyABKAMSEwoLY2xvc2luZ19kdXIYFCABKAMSGgoS",
            "c2VjdGlvbl9hd2FyZF90eXBlGBUgASgFEhEKCW1heF9zdGFycxgWIAEoBRIa",
            "ChJzZWN0aW9uX2F3YXJkX251bXMYFyADKAUSFAoMY29uc3VtZV90eXBlGBgg",
            "ASgFEhkKEXNwZWNpYWxfbG9vdF90eXBlGBkgASgFEhQKDHVubG9ja19sZXZl",
            "bBgaIAEoBRISCgpzaG93X2xldmVsGBsgASgFIt8FCgVjaGVzdBIlCgdyZWNv",
            "cmRzGAEgAygLMhQuQ29uZmlnLmNoZXN0LlJlY29yZBIPCgd2ZXJzaW9uGAIg",
            "ASgDGp0FCgZSZWNvcmQSCgoCaWQYASABKAUSEQoJaXRlbV90eXBlGAIgASgF",
            "EhAKCGdyb3VwX2lkGAMgASgFEhAKCGN1cl90aWVyGAQgASgFEhAKCG1heF90",
            "aWVyGAUgASgFEg8KB3F1YWxpdHkYBiABKAUSDAoEaWNvbhgHIAEoCRIMCgRu",
            "YW1lGAggASgJEgsKA2RlcxgJIAEoCRIMCgRkZXMyGAogASgJEhwKFGxpdHRs",
            "ZV9zaG93X2l0ZW1faWRzGAsgAygFEh8KF2xpdHRsZV9zaG93X2l0ZW1fc3Bp",
            "Y29uGAwgASgJEhkKEWJpZ19zaG93X2l0ZW1faWRzGA0gAygFEg0KBWx1Y2t5",
            "GA4gASgFEhYKDmx1Y2t5X2xvb3RzX2lkGA8gASgFEhEKCWxvb3RzX2lkcxgQ",
            "IAMoBRIYChBsb290c19yYW5kczEwMDAwGBEgAygFEhcKD2xvb3RzX251bXNf",
            "bWlucxgSIAMoBRIXCg9sb290c19udW1zX21heHMYEyADKAUSFQoNc3BlbG9v",
            "dF90eXBlcxgUIAMoBRITCgtzcGVsb290X2lkcxgVIAMoBRIUCgxzcGVsb290",
            "X251bXMYFiADKAUSFgoOcmFuZGxvb3RfdHlwZXMYFyADKAUSFAoMcmFuZGxv",
            "b3RfaWRzGBggAygFEhsKE3JhbmRsb290X3JhbmRzMTAwMDAYGSADKAUSGgoS",
            "cmFuZGxvb3RfbnVtc19taW5zGBogAygFEhoKEnJhbmRsb290X251bXNfbWF4",
            "cxgbIAMoBRISCgpuZWVkX2xldmVsGBwgASgFEhQKDGNvbnN1bWVfdHlwZRgd",
            "IAEoBRISCgpjb25zdW1lX2lkGB4gASgFEhMKC2NvbnN1bWVfbnVtGB8gASgF",
            "IpADCgZjb25zdHMSJgoHcmVjb3JkcxgBIAMoCzIVLkNvbmZpZy5jb25zdHMu",
            "UmVjb3JkEg8KB3ZlcnNpb24YAiABKAMazAIKBlJlY29yZBIKCgJpZBgBIAEo",
            "BRIgChhLVW5sb2NrVHJvcGh5T2ZBY3Rpdml0eTIYAiABKAUSIAoYS1VubG9j",
            "a1Ryb3BoeU9mQWN0aXZpdHkzGAMgASgFEiAKGEtVbmxvY2tUcm9waHlPZkFj",
            "dGl2aXR5NBgEIAEoBRIgChhLU2tpbGxVcGdyYWRlQWRkU2NhbGUxMDAYBSAB",
            "KAUSHwoXS0hlcm9VcGdyYWRlQWRkU2NhbGUxMDAYBiABKAUSGQoRS0RvdWJs",
            "ZUR1c3RQcmljZTEYByABKAUSGgoSS0RvdWJsZUR1c3RQcmljZTEwGAggASgF",
            "EhsKE0tEb3VibGVEdXN0UHJpY2UxMDAYCSABKAUSFAoMS01heER1c3RMb290",
            "GAogASgFEiMKG0tEdXN0UHJvZHVjdEludGVydmFsU2Vjb25kcxgLIAEoBSKM",
            "AgoLZXZlbnRfZ29vZHMSKwoHcmVjb3JkcxgBIAMoCzIaLkNvbmZpZy5ldmVu",
            "dF9nb29kcy5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxq+AQoGUmVjb3JkEgoK",
            "AmlkGAEgASgFEg8KB3Nob3BfaWQYAiABKAUSEQoJc3RvY2tfbnVtGAMgASgF",
            "EhEKCWl0ZW1fdHlwZRgEIAEoBRIPCgdpdGVtX2lkGAUgASgFEg8KB2l0ZW1f",
            "bHYYBiABKAUSEAoIaXRlbV9udW0YByABKAUSFAoMY29uc3VtZV90eXBlGAgg",
            "ASgFEhIKCmNvbnN1bWVfaWQYCSABKAUSEwoLY29uc3VtZV9udW0YCiABKAUi",
            "pwEKC2V2ZW50X3Nob3BzEisKB3JlY29yZHMYASADKAsyGi5Db25maWcuZXZl",
            "bnRfc2hvcHMuUmVjb3JkEg8KB3ZlcnNpb24YAiABKAMaWgoGUmVjb3JkEgoK",
            "AmlkGAEgASgFEgwKBG5hbWUYAiABKAkSEAoIcmVzX25hbWUYAyABKAkSEgoK",
            "Y29pbl90eXBlcxgEIAMoBRIQCghjb2luX2lkcxgFIAMoBSKNAQoDZXhwEiMK",
            "B3JlY29yZHMYASADKAsyEi5Db25maWcuZXhwLlJlY29yZBIPCgd2ZXJzaW9u",
            "GAIgASgDGlAKBlJlY29yZBIKCgJpZBgBIAEoBRIQCghuZWVkX2V4cBgCIAEo",
            "BRIWCg5uZWVkX3RvdGFsX2V4cBgDIAEoBRIQCghsb290X2V4cBgEIAEoBSKF",
            "AQoIZ2Vhcl9leHASKAoHcmVjb3JkcxgBIAMoCzIXLkNvbmZpZy5nZWFyX2V4",
            "cC5SZWNvcmQSDwoHdmVyc2lvbhgCIAEoAxo+CgZSZWNvcmQSCgoCaWQYASAB",
            "KAUSEAoIbmVlZF9leHAYAiABKAUSFgoObmVlZF90b3RhbF9leHAYAyABKAUi",
            "hQEKCGhlcm9fZXhwEigKB3JlY29yZHMYASADKAsyFy5Db25maWcuaGVyb19l",
            "eHAuUmVjb3JkEg8KB3ZlcnNpb24YAiABKAMaPgoGUmVjb3JkEgoKAmlkGAEg",
            "ASgFEhAKCG5lZWRfZXhwGAIgASgFEhYKDm5lZWRfdG90YWxfZXhwGAMgASgF",
            "IqwLCgRpdGVtEiQKB3JlY29yZHMYASADKAsyEy5Db25maWcuaXRlbS5SZWNv",
            "cmQSDwoHdmVyc2lvbhgCIAEoAxrsCgoGUmVjb3JkEgoKAmlkGAEgASgFEhEK",
            "CWl0ZW1fdHlwZRgCIAEoBRIQCghncm91cF9pZBgDIAEoBRIQCghjdXJfc3Rh",
            "chgEIAEoBRIQCghtYXhfc3RhchgFIAEoBRIUCgxsb290X3F1YWxpdHkYBiAB",
            "KAUSDwoHaXNfb3BlbhgHIAEoBRIMCgRuYW1lGAggASgJEgsKA2RlcxgJIAEo",
            "CRIWCg5zcGluZV9yZXNfbmFtZRgKIAEoCRIQCghyZXNfbmFtZRgLIAEoCRIP",
            "CgdzaG93MTAwGAwgASgFEhMKC2JpZ19zaG93MTAwGA0gASgFEhQKDGVsZW1l",
            "bnRfdHlwZRgOIAEoBRIUCgx0YWdfaGVyb3R5cGUYDyABKAUSFAoMdGFnX2hl",
            "cm9yYWNlGBAgASgFEhMKC3RhZ19oZXJvc3ViGBEgASgFEg8KB3F1YWxpdHkY",
            "EiABKAUSEgoKaXRlbV92YWx1ZRgTIAEoAhITCgthdGtfYmFzZTEwMBgUIAEo",
            "BRITCgtyZWNfYmFzZTEwMBgVIAEoBRISCgpocF9iYXNlMTAwGBYgASgFEhMK",
            "C3B3cl9iYXNlMTAwGBcgASgFEhIKCmF0a19hZGQxMDAYGCABKAUSEgoKcmVj",
            "X2FkZDEwMBgZIAEoBRIRCglocF9hZGQxMDAYGiABKAUSEgoKcHdyX2FkZDEw",
            "MBgbIAEoBRIWCg5hdGtfbW9uc3RlcjEwMBgcIAEoBRIVCg1ocF9tb25zdGVy",
            "MTAwGB0gASgFEhYKDnJlY19tb25zdGVyMTAwGB4gASgFEhIKCm1vbnN0ZXJf",
            "Y2QYHyABKAUSEwoLZXhwX211bHQxMDAYICABKAUSEwoLZXhwX3Byb3ZpZGUY",
            "ISABKAUSEQoJc2VsbF90eXBlGCIgASgFEg8KB3NlbGxfaWQYIyABKAUSGQoR",
            "Y29uZF90YWdfaGVyb3R5cGUYJCABKAUSGQoRY29uZF90YWdfaGVyb3JhY2UY",
            "JSABKAUSGAoQY29uZF90YWdfaGVyb3N1YhgmIAEoBRIUCgxjb25kX2VsZW1l",
            "bnQYJyABKAUSGgoSY29uZF9jYW1wYWlnbl90eXBlGCggASgFEhcKD2JhdHRs",
            "ZV9za2lsbF9pZBgpIAEoBRIVCg1sZWFkX3NraWxsX2lkGCogASgFEhQKDHBz",
            "X3NraWxsX2lkMRgrIAEoBRIUCgxwc19za2lsbF9pZDIYLCABKAUSFAoMcHNf",
            "c2tpbGxfaWQzGC0gASgFEhQKDHBzX3NraWxsX2lkNBguIAEoBRIUCgxwc19z",
            "a2lsbF9pZDUYLyABKAUSFAoMcHNfc2tpbGxfaWQ2GDAgASgFEhQKDHBzX3Nr",
            "aWxsX2lkcxgxIAMoBRITCgthd2FrZW5fYmFzZRgyIAEoBRIYChBtYXRlcmlh",
            "bF9nZW5lcmFsGDMgASgFEhQKDG1hdGVyaWFsX2lkMRg0IAEoBRIUCgxtYXRl",
            "cmlhbF9pZDIYNSABKAUSFAoMbWF0ZXJpYWxfaWQzGDYgASgFEhQKDG1hdGVy",
            "aWFsX2lkNBg3IAEoBRIUCgxtYXRlcmlhbF9pZDUYOCABKAUSFAoMbWF0ZXJp",
            "YWxfaWQ2GDkgASgFEhUKDW1hdGVyaWFsX251bTEYOiABKAUSFQoNbWF0ZXJp",
            "YWxfbnVtMhg7IAEoBRIVCg1tYXRlcmlhbF9udW0zGDwgASgFEhUKDW1hdGVy",
            "aWFsX251bTQYPSABKAUSFQoNbWF0ZXJpYWxfbnVtNRg+IAEoBRIVCg1tYXRl",
            "cmlhbF9udW02GD8gASgFEhQKDG1hdGVyaWFsX2lkcxhAIAMoBRIVCg1tYXRl",
            "cmlhbF9udW1zGEEgAygFIpkBCgVsb290cxIlCgdyZWNvcmRzGAEgAygLMhQu",
            "Q29uZmlnLmxvb3RzLlJlY29yZBIPCgd2ZXJzaW9uGAIgASgDGlgKBlJlY29y",
            "ZBIKCgJpZBgBIAEoBRIMCgRpY29uGAIgASgJEgwKBG5hbWUYAyABKAkSEAoI",
            "bG9vdF9pZHMYBCADKAUSFAoMc3Rhcl93ZWlnaHRzGAUgAygFInkKB25hdGlv",
            "bnMSJwoHcmVjb3JkcxgBIAMoCzIWLkNvbmZpZy5uYXRpb25zLlJlY29yZBIP",
            "Cgd2ZXJzaW9uGAIgASgDGjQKBlJlY29yZBIKCgJpZBgBIAEoBRINCgVicmll",
            "ZhgCIAEoCRIPCgdsYW5nX2VuGAMgASgJIrwBCgtub3JtYWxfbWFpbBIrCgdy",
            "ZWNvcmRzGAEgAygLMhouQ29uZmlnLm5vcm1hbF9tYWlsLlJlY29yZBIPCgd2",
            "ZXJzaW9uGAIgASgDGm8KBlJlY29yZBIKCgJpZBgBIAEoBRIMCgRuYW1lGAIg",
            "ASgJEgsKA2RlcxgDIAEoCRIUCgxzcGVsb290X3R5cGUYBCADKAUSEgoKc3Bl",
            "bG9vdF9pZBgFIAMoBRIUCgxzcGVsb290X251bXMYBiADKAUimAEKCnB2ZV9l",
            "bmVyZ3kSKgoHcmVjb3JkcxgBIAMoCzIZLkNvbmZpZy5wdmVfZW5lcmd5LlJl",
            "Y29yZBIPCgd2ZXJzaW9uGAIgASgDGk0KBlJlY29yZBIKCgJpZBgBIAEoBRIN",
            "CgV0b3RhbBgCIAEoBRIMCgRiYXNlGAMgASgFEgsKA2FkZBgEIAEoBRINCgVw",
            "cmljZRgFIAEoBSLQAQoJc2NoZWR1bGVyEikKB3JlY29yZHMYASADKAsyGC5D",
            "b25maWcuc2NoZWR1bGVyLlJlY29yZBIPCgd2ZXJzaW9uGAIgASgDGoYBCgZS",
            "ZWNvcmQSCgoCaWQYASABKAUSFgoOc2NoZWR1bGVfc3RhcnQYAiABKAMSFAoM",
            "c2NoZWR1bGVfZW5kGAMgASgDEhwKFHNjaGVkdWxlcl9ldmVudF90eXBlGAQg",
            "ASgFEhMKC2V2ZW50X3BhcmFtGAUgASgFEg8KB2lzX29wZW4YBiABKAUikQQK",
            "BHNob3ASJAoHcmVjb3JkcxgBIAMoCzITLkNvbmZpZy5zaG9wLlJlY29yZBIP",
            "Cgd2ZXJzaW9uGAIgASgDGtEDCgZSZWNvcmQSCgoCaWQYASABKAUSDAoEbmFt",
            "ZRgCIAEoCRIRCglpY29uX25hbWUYAyABKAkSDwoHYmdfbmFtZRgEIAEoCRIR",
            "CglzaG9wX3R5cGUYBSABKAUSDQoFbGV2ZWwYBiABKAUSEwoLZG9sbGFyX2Nl",
            "bnQYByABKAUSDgoGZG9sbGFyGAggASgJEgsKA3JtYhgJIAEoBRIRCglzaG93",
            "X251bXMYCiABKAUSEwoLc2hvd19vZmYxMDAYCyABKAUSCgoCdDAYDCABKAUS",
            "CgoCdDEYDSABKAUSCgoCdDIYDiABKAUSCgoCdDMYDyABKAUSCgoCaTAYECAB",
            "KAUSCgoCaTEYESABKAUSCgoCaTIYEiABKAUSCgoCaTMYEyABKAUSCgoCbjAY",
            "FCABKAUSCgoCbjEYFSABKAUSCgoCbjIYFiABKAUSCgoCbjMYFyABKAUSFQoN",
            "c3BlbG9vdF90eXBlcxgYIAMoBRITCgtzcGVsb290X2lkcxgZIAMoBRIUCgxz",
            "cGVsb290X251bXMYGiADKAUSEgoKdG90YWxfbnVtcxgbIAEoBRISCgpwcm9k",
            "dWN0X2lkGBwgASgJEhMKC25vdGlmeV90ZXh0GB0gASgJIucHCgVza2lsbBIl",
            "CgdyZWNvcmRzGAEgAygLMhQuQ29uZmlnLnNraWxsLlJlY29yZBIPCgd2ZXJz",
            "aW9uGAIgASgDGqUHCgZSZWNvcmQSCgoCaWQYASABKAUSEAoIZ3JvdXBfaWQY",
            "AiABKAUSDgoGc3ViX2lkGAMgASgFEhUKDWlzX2Z1bGxfc2tpbGwYBCABKAUS",
            "EgoKY2xhc3NfbmFtZRgFIAEoCRIOCgZjaGlsZDEYBiABKAUSDgoGY2hpbGQy",
            "GAcgASgFEg4KBmNoaWxkMxgIIAEoBRIMCgRuYW1lGAkgASgJEhEKCWljb25f",
            "bmFtZRgKIAEoCRIPCgdkZXNfa2V5GAsgASgJEgsKA2RlcxgMIAEoCRIRCglp",
            "c19sZWFkZXIYDSABKAUSEQoJaXNfYWN0aXZlGA4gASgFEhIKCm1heF9lbmVy",
            "Z3kYDyABKAUSCgoCY2QYECABKAUSEgoKcm91bmRfbnVtcxgRIAEoBRITCgt0",
            "YXJnZXRfdHlwZRgSIAEoBRIUCgx0YWdfaGVyb3R5cGUYEyABKAUSFAoMdGFn",
            "X2hlcm9yYWNlGBQgASgFEhYKDnRhcmdldF9lbGVtZW50GBUgASgFEhQKDHRh",
            "cmdldF9yYW5nZRgWIAEoBRISCgpjb25kMV9zaWduGBcgASgJEg8KB2NvbmQx",
            "X24YGCABKAUSEgoKY29uZDFfdHlwZRgZIAEoBRITCgtjb25kMV9sZXZlbBga",
            "IAEoBRIOCgZtc19hdGsYGyABKAISEQoJbXNfZGFtYWdlGBwgASgCEhgKEG1z",
            "X2RpcmVjdF9kYW1hZ2UYHSABKAISDgoGbXNfcmVjGB4gASgCEg0KBW1zX2hw",
            "GB8gASgCEhEKCW1zX21heF9ocBggIAEoAhIOCgZhc19hdGsYISABKAISEQoJ",
            "YXNfZGFtYWdlGCIgASgCEhgKEGFzX2RpcmVjdF9kYW1hZ2UYIyABKAISDgoG",
            "YXNfcmVjGCQgASgCEg0KBWFzX2hwGCUgASgCEhEKCWFzX21heF9ocBgmIAEo",
            "AhIXCg9zcmNfYXRrX3BlcmNlbnQYJyABKAISFgoOc3JjX2hwX3BlcmNlbnQY",
            "KCABKAISFwoPc3JjX3JlY19wZXJjZW50GCkgASgCEhYKDmRlc3RfcHJvcF90",
            "eXBlGCogASgFEhAKCHNyY19iYXNlGCsgASgFEhoKEnNyY19ocF9wZXJfcGVy",
            "Y2VudBgsIAEoAhIPCgdzcmNfYWRkGC0gASgFEhMKC3NyY19lbGVtZW50GC4g",
            "ASgFEhQKDGRlc3RfZWxlbWVudBgvIAEoBRISCgpkZXN0X2xldmVsGDAgASgF",
            "IqEBCg9zdHJpbmdfcmVzb3VyY2USLwoHcmVjb3JkcxgBIAMoCzIeLkNvbmZp",
            "Zy5zdHJpbmdfcmVzb3VyY2UuUmVjb3JkEg8KB3ZlcnNpb24YAiABKAMaTAoG",
            "UmVjb3JkEgoKAklkGAEgASgFEgsKA0tleRgCIAEoCRIMCgRaaENuGAMgASgJ",
            "EgoKAkVuGAQgASgJEg8KB0NvbW1lbnQYBSABKAkijQEKB3ZlcnNpb24SJwoH",
            "cmVjb3JkcxgBIAMoCzIWLkNvbmZpZy52ZXJzaW9uLlJlY29yZBIPCgd2ZXJz",
            "aW9uGAIgASgDGkgKBlJlY29yZBIKCgJpZBgBIAEoBRIPCgd2ZXJzaW9uGAIg",
            "ASgFEgwKBG5vdGUYAyABKAkSEwoLY2hhbmdlX3RpbWUYBCABKAlCEVoGY29u",
            "ZmlnqgIGQ29uZmlnYgZwcm90bzM="));
      // The empty FileDescriptor array means this descriptor depends on no other proto files. The
      // outer GeneratedClrTypeInfo passes null for file-level enums and lists the top-level
      // messages. The library matches those entries to the messages in the descriptor by position,
      // so the nineteen entries must keep the descriptor's order. Inside each entry, the string
      // array names the CLR property for each field in field order. For example, the first field
      // of battle.Record is bound to Id and its thirty-seventh to CondStar3. The nulls mean no
      // oneofs, no nested enums and, for each Record, no further nested types. Each entry also
      // gives the library that type's static Parser.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.battle), global::Config.battle.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.battle.Types.Record), global::Config.battle.Types.Record.Parser, new[]{ "Id", "IsOpen", "CampaignId", "SectionId", "LevelId", "Name", "Element", "BossId", "BossAtkDifficulty100", "BossDefDifficulty100", "BossHpDifficulty100", "MonsterSets", "CanLootMonster", "MonsterAtkDifficulty100", "MonsterDefDifficulty100", "MonsterHpDifficulty100", "WaveNum0", "WaveNum1", "WaveNum2", "WaveNum3", "WaveNum4", "WaveNums", "ConsumeNum", "LootLevel", "RoleExp", "GoldNums", "LootsRand10000", "LootsId", "LootsNumsMin", "LootsNumsMax", "SpelootType", "SpelootId", "SpelootRand10000", "SpelootNumsMin", "SpelootNumsMax", "CondStar2", "CondStar3" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.campaign), global::Config.campaign.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.campaign.Types.Record), global::Config.campaign.Types.Record.Parser, new[]{ "CampaignId", "CampaignType", "IsOpen", "Title", "IconRes", "BgRes", "AdRes", "SectionIds", "LevelNums", "AdId", "ShopId", "Des", "PackageId", "SortVal", "IsSchedule", "ScheduleStart", "ScheduleEnd", "WaitingDur", "OpeningDur", "ClosingDur", "SectionAwardType", "MaxStars", "SectionAwardNums", "ConsumeType", "SpecialLootType", "UnlockLevel", "ShowLevel" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.chest), global::Config.chest.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.chest.Types.Record), global::Config.chest.Types.Record.Parser, new[]{ "Id", "ItemType", "GroupId", "CurTier", "MaxTier", "Quality", "Icon", "Name", "Des", "Des2", "LittleShowItemIds", "LittleShowItemSpicon", "BigShowItemIds", "Lucky", "LuckyLootsId", "LootsIds", "LootsRands10000", "LootsNumsMins", "LootsNumsMaxs", "SpelootTypes", "SpelootIds", "SpelootNums", "RandlootTypes", "RandlootIds", "RandlootRands10000", "RandlootNumsMins", "RandlootNumsMaxs", "NeedLevel", "ConsumeType", "ConsumeId", "ConsumeNum" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.consts), global::Config.consts.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.consts.Types.Record), global::Config.consts.Types.Record.Parser, new[]{ "Id", "KUnlockTrophyOfActivity2", "KUnlockTrophyOfActivity3", "KUnlockTrophyOfActivity4", "KSkillUpgradeAddScale100", "KHeroUpgradeAddScale100", "KDoubleDustPrice1", "KDoubleDustPrice10", "KDoubleDustPrice100", "KMaxDustLoot", "KDustProductIntervalSeconds" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.event_goods), global::Config.event_goods.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.event_goods.Types.Record), global::Config.event_goods.Types.Record.Parser, new[]{ "Id", "ShopId", "StockNum", "ItemType", "ItemId", "ItemLv", "ItemNum", "ConsumeType", "ConsumeId", "ConsumeNum" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.event_shops), global::Config.event_shops.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.event_shops.Types.Record), global::Config.event_shops.Types.Record.Parser, new[]{ "Id", "Name", "ResName", "CoinTypes", "CoinIds" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.exp), global::Config.exp.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.exp.Types.Record), global::Config.exp.Types.Record.Parser, new[]{ "Id", "NeedExp", "NeedTotalExp", "LootExp" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.gear_exp), global::Config.gear_exp.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.gear_exp.Types.Record), global::Config.gear_exp.Types.Record.Parser, new[]{ "Id", "NeedExp", "NeedTotalExp" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.hero_exp), global::Config.hero_exp.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.hero_exp.Types.Record), global::Config.hero_exp.Types.Record.Parser, new[]{ "Id", "NeedExp", "NeedTotalExp" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.item), global::Config.item.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.item.Types.Record), global::Config.item.Types.Record.Parser, new[]{ "Id", "ItemType", "GroupId", "CurStar", "MaxStar", "LootQuality", "IsOpen", "Name", "Des", "SpineResName", "ResName", "Show100", "BigShow100", "ElementType", "TagHerotype", "TagHerorace", "TagHerosub", "Quality", "ItemValue", "AtkBase100", "RecBase100", "HpBase100", "PwrBase100", "AtkAdd100", "RecAdd100", "HpAdd100", "PwrAdd100", "AtkMonster100", "HpMonster100", "RecMonster100", "MonsterCd", "ExpMult100", "ExpProvide", "SellType", "SellId", "CondTagHerotype", "CondTagHerorace", "CondTagHerosub", "CondElement", "CondCampaignType", "BattleSkillId", "LeadSkillId", "PsSkillId1", "PsSkillId2", "PsSkillId3", "PsSkillId4", "PsSkillId5", "PsSkillId6", "PsSkillIds", "AwakenBase", "MaterialGeneral", "MaterialId1", "MaterialId2", "MaterialId3", "MaterialId4", "MaterialId5", "MaterialId6", "MaterialNum1", "MaterialNum2", "MaterialNum3", "MaterialNum4", "MaterialNum5", "MaterialNum6", "MaterialIds", "MaterialNums" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.loots), global::Config.loots.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.loots.Types.Record), global::Config.loots.Types.Record.Parser, new[]{ "Id", "Icon", "Name", "LootIds", "StarWeights" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.nations), global::Config.nations.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.nations.Types.Record), global::Config.nations.Types.Record.Parser, new[]{ "Id", "Brief", "LangEn" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.normal_mail), global::Config.normal_mail.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.normal_mail.Types.Record), global::Config.normal_mail.Types.Record.Parser, new[]{ "Id", "Name", "Des", "SpelootType", "SpelootId", "SpelootNums" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.pve_energy), global::Config.pve_energy.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.pve_energy.Types.Record), global::Config.pve_energy.Types.Record.Parser, new[]{ "Id", "Total", "Base", "Add", "Price" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.scheduler), global::Config.scheduler.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.scheduler.Types.Record), global::Config.scheduler.Types.Record.Parser, new[]{ "Id", "ScheduleStart", "ScheduleEnd", "SchedulerEventType", "EventParam", "IsOpen" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.shop), global::Config.shop.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.shop.Types.Record), global::Config.shop.Types.Record.Parser, new[]{ "Id", "Name", "IconName", "BgName", "ShopType", "Level", "DollarCent", "Dollar", "Rmb", "ShowNums", "ShowOff100", "T0", "T1", "T2", "T3", "I0", "I1", "I2", "I3", "N0", "N1", "N2", "N3", "SpelootTypes", "SpelootIds", "SpelootNums", "TotalNums", "ProductId", "NotifyText" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.skill), global::Config.skill.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.skill.Types.Record), global::Config.skill.Types.Record.Parser, new[]{ "Id", "GroupId", "SubId", "IsFullSkill", "ClassName", "Child1", "Child2", "Child3", "Name", "IconName", "DesKey", "Des", "IsLeader", "IsActive", "MaxEnergy", "Cd", "RoundNums", "TargetType", "TagHerotype", "TagHerorace", "TargetElement", "TargetRange", "Cond1Sign", "Cond1N", "Cond1Type", "Cond1Level", "MsAtk", "MsDamage", "MsDirectDamage", "MsRec", "MsHp", "MsMaxHp", "AsAtk", "AsDamage", "AsDirectDamage", "AsRec", "AsHp", "AsMaxHp", "SrcAtkPercent", "SrcHpPercent", "SrcRecPercent", "DestPropType", "SrcBase", "SrcHpPerPercent", "SrcAdd", "SrcElement", "DestElement", "DestLevel" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.string_resource), global::Config.string_resource.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.string_resource.Types.Record), global::Config.string_resource.Types.Record.Parser, new[]{ "Id", "Key", "ZhCn", "En", "Comment" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Config.version), global::Config.version.Parser, new[]{ "Records", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Config.version.Types.Record), global::Config.version.Types.Record.Parser, new[]{ "Id", "Version", "Note", "ChangeTime" }, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
