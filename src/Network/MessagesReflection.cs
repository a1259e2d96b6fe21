/*
 * Builds the protobuf reflection descriptor for the network message definitions and exposes it
 * through Descriptor. The static constructor joins an embedded base64 string into one serialized
 * file descriptor, decodes it to bytes, and hands those bytes to FileDescriptor.FromGeneratedCode.
 * Along with the bytes it passes the descriptors of the two imported files, StreamDataReflection
 * and ConfigReflection, and a table that ties each generated message class to its parser, property
 * names and nested enums. Reading those two Descriptor properties runs their own static
 * constructors first, so the imported files are built before this one. The warnings switched off
 * here are the usual ones for generated code: 1591 for missing XML docs, 0612 for use of obsolete
 * members and 3021 for needless CLSCompliant attributes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AudioConnect.Network {

  /// <summary>Holder for reflection information generated from Messages.proto</summary>
  public static partial class MessagesReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property is the first touch of the class, so the CLR runs the static
    /// constructor before returning. Callers therefore get either a fully built descriptor or, if
    /// construction threw, a TypeInitializationException; they never see a half-built value.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only place that writes this field, and it writes it once.
    /// After that every caller shares the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor once per application domain and blocks other threads until it
    /// finishes, so no extra locking is needed around the descriptor build. Any exception thrown
    /// here, such as a base64 FormatException or a mismatch found by FromGeneratedCode, leaves the
    /// class permanently unusable. Each later access then throws TypeInitializationException.
    /// </summary>
    static MessagesReflection() {
      // The chunks are joined with no separators before decoding, so where the literal is split
      // has no effect on the bytes. Only the full joined string has to be valid base64. Changing
      // any character means regenerating the whole string from the schema rather than editing it
      // here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5NZXNzYWdlcy5wcm90bxIMYXVkaW9jb25uZWN0GhBTdHJlYW1EYXRhLnBy",
            "b3RvGgxDb25maWcucHJvdG8ijgkKB01lc3NhZ2USQAoRZGlzY29ubmVjdF9j",
            "bGllbnQYASABKAsyJS5hdWRpb2Nvbm5lY3QuRGlzY29ubmVjdENsaWVudE1l",
            "c3NhZ2USNgoMbXV0ZV9kZXNrdG9wGAIgASgLMiAuYXVkaW9jb25uZWN0Lk11",
            "dGVEZXNrdG9wTWVzc2FnZRI6Cg5kZXNrdG9wX3ZvbHVtZRgDIAEoCzIiLmF1",
            "ZGlvY29ubmVjdC5EZXNrdG9wVm9sdW1lTWVzc2FnZRIwCgltZWRpYV9rZXkY",
            "BCABKAsyHS5hdWRpb2Nvbm5lY3QuTWVkaWFLZXlNZXNzYWdlEjoKDmFuZHJv",
            "aWRfdm9sdW1lGAUgASgLMiIuYXVkaW9jb25uZWN0LkFuZHJvaWRWb2x1bWVN",
            "ZXNzYWdlEkcKFWNoYW5nZV9hbmRyb2lkX3ZvbHVtZRgGIAEoCzIoLmF1ZGlv",
            "Y29ubmVjdC5DaGFuZ2VBbmRyb2lkVm9sdW1lTWVzc2FnZRIzCg5ub3RpY2Vf",
            "bWVzc2FnZRgHIAEoCzIbLmF1ZGlvY29ubmVjdC5Ob3RpY2VNZXNzYWdlEkIK",
            "FmRpc21pc3Nfbm90aWNlX21lc3NhZ2UYCCABKAsyIi5hdWRpb2Nvbm5lY3Qu",
            "RGlzbWlzc05vdGljZU1lc3NhZ2USSgoWcmV0cmFuc21pc3Npb25fcmVxdWVz",
            "dBgJIAEoCzIqLmF1ZGlvY29ubmVjdC5SZXRyYW5zbWlzc2lvblJlcXVlc3RN",
            "ZXNzYWdlEkwKF3JldHJhbnNtaXNzaW9uX3Jlc3BvbnNlGAogASgLMisuYXVk",
            "aW9jb25uZWN0LlJldHJhbnNtaXNzaW9uUmVzcG9uc2VNZXNzYWdlEl4KIW5v",
            "dF9mb3VuZF9yZXRyYW5zbWlzc2lvbl9yZXNwb25zZRgLIAEoCzIzLmF1ZGlv",
            "Y29ubmVjdC5Ob3RGb3VuZFJldHJhbnNtaXNzaW9uUmVzcG9uc2VNZXNzYWdl",
            "EicKBHN0b3AYDCABKAsyGS5hdWRpb2Nvbm5lY3QuU3RvcE1lc3NhZ2USNgoM",
            "cGluZ19yZXF1ZXN0GBUgASgLMiAuYXVkaW9jb25uZWN0LlBpbmdSZXF1ZXN0",
            "TWVzc2FnZRI4Cg1waW5nX3Jlc3BvbnNlGBYgASgLMiEuYXVkaW9jb25uZWN0",
            "LlBpbmdSZXNwb25zZU1lc3NhZ2USVwobc2VydmVyX2F1ZGlvX2NvbmZpZ19y",
            "ZXF1ZXN0GBcgASgLMjIuYXVkaW9jb25uZWN0LlByb3RvU2VydmVyQXVkaW9D",
            "b25maWdSZXF1ZXN0TWVzc2FnZRJZChxzZXJ2ZXJfYXVkaW9fY29uZmlnX3Jl",
            "c3BvbnNlGBggASgLMjMuYXVkaW9jb25uZWN0LlByb3RvU2VydmVyQXVkaW9D",
            "b25maWdSZXNwb25zZU1lc3NhZ2USVAoZcnVudGltZV9wcm9wZXJ0aWVzX3Vw",
            "ZGF0ZRgZIAEoCzIxLmF1ZGlvY29ubmVjdC5Qcm90b1J1bnRpbWVQcm9wZXJ0",
            "aWVzVXBkYXRlTWVzc2FnZSJfCiNQcm90b1J1bnRpbWVQcm9wZXJ0aWVzVXBk",
            "YXRlTWVzc2FnZRI4Cgpwcm9wZXJ0aWVzGAEgASgLMiQuYXVkaW9jb25uZWN0",
            "LlByb3RvUnVudGltZVByb3BlcnRpZXMiugEKF0Rpc2Nvbm5lY3RDbGllbnRN",
            "ZXNzYWdlEjwKBnJlYXNvbhgBIAEoDjIsLmF1ZGlvY29ubmVjdC5EaXNjb25u",
            "ZWN0Q2xpZW50TWVzc2FnZS5SZWFzb24iYQoGUmVhc29uEhIKDlVTRVJfUkVR",
            "VUVTVEVEEAASGgoWTkVFRF9QUkVNSVVNX0ZPUl9NVUxUSRABEicKI05FRURf",
            "UFJFTUlVTV9GT1JfVU5MSU1JVEVEX0RVUkFUSU9OEAIiyQEKEk11dGVEZXNr",
            "dG9wTWVzc2FnZRITCgtzaG91bGRfbXV0ZRgBIAEoCBJICg1kZXZpY2VfdGFy",
            "Z2V0GAIgASgOMjEuYXVkaW9jb25uZWN0Lk11dGVEZXNrdG9wTWVzc2FnZS5N",
            "dXRlRGV2aWNlVGFyZ2V0EhsKE3NwZWNpZmllZF9kZXZpY2VfaWQYAyABKAki",
            "NwoQTXV0ZURldmljZVRhcmdldBIHCgNBTEwQABILCgdERUZBVUxUEAESDQoJ",
            "U1BFQ0lGSUVEEAIi1gEKD01lZGlhS2V5TWVzc2FnZRIzCgNrZXkYASABKA4y",
            "Ji5hdWRpb2Nvbm5lY3QuTWVkaWFLZXlNZXNzYWdlLk1lZGlhS2V5Io0BCghN",
            "ZWRpYUtleRIPCgtWT0xVTUVfTVVURRAAEg0KCVZPTFVNRV9VUBABEg8KC1ZP",
            "TFVNRV9ET1dOEAISFAoQTUVESUFfTkVYVF9UUkFDSxADEhQKEE1FRElBX1BS",
            "RVZfVFJBQ0sQBBIOCgpNRURJQV9TVE9QEAcSFAoQTUVESUFfUExBWV9QQVVT",
            "RRAIIlEKFERlc2t0b3BWb2x1bWVNZXNzYWdlEjkKDmRldmljZV92b2x1bWVz",
            "GAEgAygLMiEuYXVkaW9jb25uZWN0LkRlc2t0b3BEZXZpY2VWb2x1bWUiiQEK",
            "E0Rlc2t0b3BEZXZpY2VWb2x1bWUSEQoJZGV2aWNlX2lkGAEgASgJEhQKDGRp",
            "c3BsYXlfbmFtZRgCIAEoCRISCgppc19kZWZhdWx0GAMgASgIEhMKC2lzX3Nl",
            "bGVjdGVkGAQgASgIEg4KBnZvbHVtZRgFIAEoARIQCghpc19tdXRlZBgGIAEo",
            "CCI/ChRBbmRyb2lkVm9sdW1lTWVzc2FnZRINCgV2YWx1ZRgBIAEoBRILCgNt",
            "aW4YAiABKAUSCwoDbWF4GAMgASgFIisKGkNoYW5nZUFuZHJvaWRWb2x1bWVN",
            "ZXNzYWdlEg0KBXZhbHVlGAEgASgFIm0KDU5vdGljZU1lc3NhZ2USEQoJbm90",
            "aWNlX2lkGAEgASgJEg0KBXRpdGxlGAIgASgJEhMKC2Rlc2NyaXB0aW9uGAMg",
            "ASgJEhEKCWhlbHBfbGluaxgEIAEoCRISCgpkYXRlX2luX21zGAUgASgDIikK",
            "FERpc21pc3NOb3RpY2VNZXNzYWdlEhEKCW5vdGljZV9pZBgBIAEoCSI2ChxS",
            "ZXRyYW5zbWlzc2lvblJlcXVlc3RNZXNzYWdlEhYKDnJlcXVlc3RlZF90aWNr",
            "GAEgASgDIkcKHVJldHJhbnNtaXNzaW9uUmVzcG9uc2VNZXNzYWdlEiYKBGRh",
            "dGEYASABKAsyGC5hdWRpb2Nvbm5lY3QuU3RyZWFtRGF0YSI/CiVOb3RGb3Vu",
            "ZFJldHJhbnNtaXNzaW9uUmVzcG9uc2VNZXNzYWdlEhYKDnJlcXVlc3RlZF90",
            "aWNrGAEgASgDIiYKC1N0b3BNZXNzYWdlEhcKD3N0b3BwaW5nX3JlYXNvbhgB",
            "IAEoCSInChJQaW5nUmVxdWVzdE1lc3NhZ2USEQoJdGltZXN0YW1wGAEgASgD",
            "IjAKE1BpbmdSZXNwb25zZU1lc3NhZ2USGQoRcmVxdWVzdF90aW1lc3RhbXAY",
            "ASABKAMiJgokUHJvdG9TZXJ2ZXJBdWRpb0NvbmZpZ1JlcXVlc3RNZXNzYWdl",
            "Il0KJVByb3RvU2VydmVyQXVkaW9Db25maWdSZXNwb25zZU1lc3NhZ2USNAoG",
            "Y29uZmlnGAEgASgLMiQuYXVkaW9jb25uZWN0LlByb3RvU2VydmVyQXVkaW9D",
            "b25maWciTQoWUHJvdG9TZXJ2ZXJBdWRpb0NvbmZpZxITCgtzYW1wbGVfcmF0",
            "ZRgBIAEoBRIMCgRiaXRzGAIgASgFEhAKCGNoYW5uZWxzGAMgASgFQlEKKGNv",
            "bS5hemVmc3cuYXVkaW9jb25uZWN0Lm5ldHdvcmsubWVzc2FnZXNCCVR5cGVQ",
            "cm90b1ABoAEBqgIUQXVkaW9Db25uZWN0Lk5ldHdvcmtiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::AudioConnect.Network.Stream.StreamDataReflection.Descriptor, global::AudioConnect.Network.ConfigReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.Message), global::AudioConnect.Network.Message.Parser, new[]{ "DisconnectClient", "MuteDesktop", "DesktopVolume", "MediaKey", "AndroidVolume", "ChangeAndroidVolume", "NoticeMessage", "DismissNoticeMessage", "RetransmissionRequest", "RetransmissionResponse", "NotFoundRetransmissionResponse", "Stop", "PingRequest", "PingResponse", "ServerAudioConfigRequest", "ServerAudioConfigResponse", "RuntimePropertiesUpdate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoRuntimePropertiesUpdateMessage), global::AudioConnect.Network.ProtoRuntimePropertiesUpdateMessage.Parser, new[]{ "Properties" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.DisconnectClientMessage), global::AudioConnect.Network.DisconnectClientMessage.Parser, new[]{ "Reason" }, null, new[]{ typeof(global::AudioConnect.Network.DisconnectClientMessage.Types.Reason) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.MuteDesktopMessage), global::AudioConnect.Network.MuteDesktopMessage.Parser, new[]{ "ShouldMute", "DeviceTarget", "SpecifiedDeviceId" }, null, new[]{ typeof(global::AudioConnect.Network.MuteDesktopMessage.Types.MuteDeviceTarget) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.MediaKeyMessage), global::AudioConnect.Network.MediaKeyMessage.Parser, new[]{ "Key" }, null, new[]{ typeof(global::AudioConnect.Network.MediaKeyMessage.Types.MediaKey) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.DesktopVolumeMessage), global::AudioConnect.Network.DesktopVolumeMessage.Parser, new[]{ "DeviceVolumes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.DesktopDeviceVolume), global::AudioConnect.Network.DesktopDeviceVolume.Parser, new[]{ "DeviceId", "DisplayName", "IsDefault", "IsSelected", "Volume", "IsMuted" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.AndroidVolumeMessage), global::AudioConnect.Network.AndroidVolumeMessage.Parser, new[]{ "Value", "Min", "Max" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ChangeAndroidVolumeMessage), global::AudioConnect.Network.ChangeAndroidVolumeMessage.Parser, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.NoticeMessage), global::AudioConnect.Network.NoticeMessage.Parser, new[]{ "NoticeId", "Title", "Description", "HelpLink", "DateInMs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.DismissNoticeMessage), global::AudioConnect.Network.DismissNoticeMessage.Parser, new[]{ "NoticeId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.RetransmissionRequestMessage), global::AudioConnect.Network.RetransmissionRequestMessage.Parser, new[]{ "RequestedTick" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.RetransmissionResponseMessage), global::AudioConnect.Network.RetransmissionResponseMessage.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.NotFoundRetransmissionResponseMessage), global::AudioConnect.Network.NotFoundRetransmissionResponseMessage.Parser, new[]{ "RequestedTick" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.StopMessage), global::AudioConnect.Network.StopMessage.Parser, new[]{ "StoppingReason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.PingRequestMessage), global::AudioConnect.Network.PingRequestMessage.Parser, new[]{ "Timestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.PingResponseMessage), global::AudioConnect.Network.PingResponseMessage.Parser, new[]{ "RequestTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoServerAudioConfigRequestMessage), global::AudioConnect.Network.ProtoServerAudioConfigRequestMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoServerAudioConfigResponseMessage), global::AudioConnect.Network.ProtoServerAudioConfigResponseMessage.Parser, new[]{ "Config" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoServerAudioConfig), global::AudioConnect.Network.ProtoServerAudioConfig.Parser, new[]{ "SampleRate", "Bits", "Channels" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
