#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AudioConnect.Ipc.Messages {

  /// <summary>Holder for reflection information generated from Ipc/IpcMessages.proto</summary>
  public static partial class IpcMessagesReflection {
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned afterwards. Because the
    /// runtime finishes a static constructor before any static member is used, code reading it
    /// through Descriptor never sees it null unless initialization threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The descriptor for the whole schema, shared by every message class listed in the
    /// constructor. Message classes in this namespace get their own MessageDescriptor from it, so
    /// changing how it is built affects parsing, reflection and formatting of all of them.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor. If building the
      // descriptor fails, that access and every later access to this class throws
      // TypeInitializationException rather than returning null.
      get { return descriptor; }
    }

    /// <summary>
    /// Order matters: the bytes must be decoded before FromGeneratedCode, and reading
    /// MessagesReflection.Descriptor in the dependency array forces that class to build its
    /// descriptor first. The imported descriptor must be ready before this one, because fields such
    /// as IpcJvmMessage.MediaKeys refer to a message type defined there.
    /// </summary>
    static IpcMessagesReflection() {
      // The chunks are concatenated into one Base64 string, and Convert.FromBase64String turns it
      // into the serialized descriptor bytes. A character edited or dropped in any chunk makes the
      // string malformed, and the resulting FormatException surfaces as a type initialization
      // failure on the first use of any of these messages.
      byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                  "ChVJcGMvSXBjTWVzc2FnZXMucHJvdG8SGWF1ZGlvY29ubmVjdC5pcGMubWVz",
                  "c2FnZXMaDk1lc3NhZ2VzLnByb3RvIvgEChFJcGNCYWNrZW5kTWVzc2FnZRJa",
                  "ChZiYWNrZW5kX3JlYWR5X3Jlc3BvbnNlGAEgASgLMjguYXVkaW9jb25uZWN0",
                  "LmlwYy5tZXNzYWdlcy5Jc0JhY2tlbmRSZWFkeVJlc3BvbnNlTWVzc2FnZUgA",
                  "EkkKDnNvdXJjZV9kZXZpY2VzGAIgASgLMi8uYXVkaW9jb25uZWN0LmlwYy5t",
                  "ZXNzYWdlcy5Tb3VyY2VEZXZpY2VzTWVzc2FnZUgAEkUKDG5ldHdvcmtfaW5m",
                  "bxgDIAEoCzItLmF1ZGlvY29ubmVjdC5pcGMubWVzc2FnZXMuTmV0d29ya0lu",
                  "Zm9NZXNzYWdlSAASXwoYd2luZG93c19zdGFydHVwX3Jlc3BvbnNlGAQgASgL",
                  "MjsuYXVkaW9jb25uZWN0LmlwYy5tZXNzYWdlcy5JcGNXaW5kb3dzU3RhcnR1",
                  "cFJlc3BvbnNlTWVzc2FnZUgAEmcKHGNhcHR1cmVfc3VjY2Vzc2Z1bGx5X3N0",
                  "YXJ0ZWQYBSABKAsyPy5hdWRpb2Nvbm5lY3QuaXBjLm1lc3NhZ2VzLklwY0Nh",
                  "cHR1cmVTdWNjZXNzZnVsbHlTdGFydGVkTWVzc2FnZUgAEkoKDWNhcHR1cmVf",
                  "ZXJyb3IYBiABKAsyMS5hdWRpb2Nvbm5lY3QuaXBjLm1lc3NhZ2VzLklwY0Nh",
                  "cHR1cmVFcnJvck1lc3NhZ2VIABJUChZxdWVyeV9kcml2ZXJzX3Jlc3BvbnNl",
                  "GAcgASgLMjIuYXVkaW9jb25uZWN0LmlwYy5tZXNzYWdlcy5JcGNRdWVyeURy",
                  "aXZlcnNSZXNwb25zZUgAQgkKB21lc3NhZ2UixQcKDUlwY0p2bU1lc3NhZ2US",
                  "SgoNc3RhcnRfY2FwdHVyZRgBIAEoCzIxLmF1ZGlvY29ubmVjdC5pcGMubWVz",
                  "c2FnZXMuSXBjU3RhcnRDYXB0dXJlTWVzc2FnZUgAEkgKDHN0b3BfY2FwdHVy",
                  "ZRgCIAEoCzIwLmF1ZGlvY29ubmVjdC5pcGMubWVzc2FnZXMuSXBjU3RvcENh",
                  "cHR1cmVNZXNzYWdlSAASWAoVYmFja2VuZF9yZWFkeV9yZXF1ZXN0GAMgASgL",
                  "MjcuYXVkaW9jb25uZWN0LmlwYy5tZXNzYWdlcy5Jc0JhY2tlbmRSZWFkeVJl",
                  "cXVlc3RNZXNzYWdlSAASMwoKbWVkaWFfa2V5cxgEIAEoCzIdLmF1ZGlvY29u",
                  "bmVjdC5NZWRpYUtleU1lc3NhZ2VIABJdChd3aW5kb3dzX3N0YXJ0dXBfcmVx",
                  "dWVzdBgFIAEoCzI6LmF1ZGlvY29ubmVjdC5pcGMubWVzc2FnZXMuSXBjV2lu",
                  "ZG93c1N0YXJ0dXBSZXF1ZXN0TWVzc2FnZUgAEl0KF2Rpc2FibGVfd2luZG93",
                  "c19zdGFydHVwGAYgASgLMjouYXVkaW9jb25uZWN0LmlwYy5tZXNzYWdlcy5J",
                  "cGNEaXNhYmxlV2luZG93c1N0YXJ0dXBNZXNzYWdlSAASWwoWZW5hYmxlX3dp",
                  "bmRvd3Nfc3RhcnR1cBgHIAEoCzI5LmF1ZGlvY29ubmVjdC5pcGMubWVzc2Fn",
                  "ZXMuSXBjRW5hYmxlV2luZG93c1N0YXJ0dXBNZXNzYWdlSAASWwoWZW5hYmxl",
                  "X2Vycm9yX3JlcG9ydGluZxgIIAEoCzI5LmF1ZGlvY29ubmVjdC5pcGMubWVz",
                  "c2FnZXMuSXBjRW5hYmxlRXJyb3JSZXBvcnRpbmdNZXNzYWdlSAASXAoXZGlz",
                  "YWJsZV9lcnJvcl9yZXBvcnRpbmcYCSABKAsyOS5hdWRpb2Nvbm5lY3QuaXBj",
                  "Lm1lc3NhZ2VzLklwY0Rpc2FibGVFcnJvclJlcG9ydGVyTWVzc2FnZUgAElIK",
                  "FXF1ZXJ5X2RyaXZlcnNfcmVxdWVzdBgKIAEoCzIxLmF1ZGlvY29ubmVjdC5p",
                  "cGMubWVzc2FnZXMuSXBjUXVlcnlEcml2ZXJzUmVxdWVzdEgAEloKF2NoYW5n",
                  "ZV9wcm9jZXNzX3ByaW9yaXR5GAsgASgLMjcuYXVkaW9jb25uZWN0LmlwYy5t",
                  "ZXNzYWdlcy5DaGFuZ2VQcm9jZXNzUHJpb3JpdHlNZXNzYWdlSABCCQoHbWVz",
                  "c2FnZSKGAgoWSXBjU3RhcnRDYXB0dXJlTWVzc2FnZRIRCglkZXZpY2VfaWQY",
                  "ASABKAkSVQoNdGFyZ2V0X2Zvcm1hdBgCIAEoCzI+LmF1ZGlvY29ubmVjdC5p",
                  "cGMubWVzc2FnZXMuSXBjU3RhcnRDYXB0dXJlTWVzc2FnZS5UYXJnZXRGb3Jt",
                  "YXQSGgoSZXZlbnRfc3luY19lbmFibGVkGAMgASgIEhwKFHBsYXlfc2lsZW5j",
                  "ZV9lbmFibGVkGAQgASgIGkgKDFRhcmdldEZvcm1hdBITCgtzYW1wbGVfcmF0",
                  "ZRgBIAEoBRIVCg1jaGFubmVsX2NvdW50GAIgASgFEgwKBGJpdHMYAyABKAUi",
                  "FwoVSXBjU3RvcENhcHR1cmVNZXNzYWdlIh4KHElzQmFja2VuZFJlYWR5UmVx",
                  "dWVzdE1lc3NhZ2UiHwodSXNCYWNrZW5kUmVhZHlSZXNwb25zZU1lc3NhZ2Ui",
                  "VgogSXBjV2luZG93c1N0YXJ0dXBSZXNwb25zZU1lc3NhZ2USEwoLaXNfc3Rh",
                  "cnRpbmcYASABKAgSHQoVaXNfc3RhcnRpbmdfbWluaW1pemVkGAIgASgIIi8K",
                  "H0lwY1dpbmRvd3NTdGFydHVwUmVxdWVzdE1lc3NhZ2USDAoEcGF0aBgBIAEo",
                  "CSIvCh9JcGNEaXNhYmxlV2luZG93c1N0YXJ0dXBNZXNzYWdlEgwKBHBhdGgY",
                  "ASABKAkiRwoeSXBjRW5hYmxlV2luZG93c1N0YXJ0dXBNZXNzYWdlEgwKBHBh",
                  "dGgYASABKAkSFwoPc3RhcnRfbWluaW1pemVkGAIgASgIIk0KHklwY0VuYWJs",
                  "ZUVycm9yUmVwb3J0aW5nTWVzc2FnZRIWCg5yYW5kb21fdXNlcl9pZBgBIAEo",
                  "CRITCgthcHBfdmVyc2lvbhgCIAEoCSIgCh5JcGNEaXNhYmxlRXJyb3JSZXBv",
                  "cnRlck1lc3NhZ2UiJgokSXBjQ2FwdHVyZVN1Y2Nlc3NmdWxseVN0YXJ0ZWRN",
                  "ZXNzYWdlInsKFklwY0NhcHR1cmVFcnJvck1lc3NhZ2USTAoUZXhjZXB0aW9u",
                  "X2FuZF9jYXVzZXMYASADKAsyLi5hdWRpb2Nvbm5lY3QuaXBjLm1lc3NhZ2Vz",
                  "LklwY0NhcHR1cmVFeGNlcHRpb24SEwoLc3RhY2tfdHJhY2UYAiABKAkiGAoW",
                  "SXBjUXVlcnlEcml2ZXJzUmVxdWVzdCLfAQoXSXBjUXVlcnlEcml2ZXJzUmVz",
                  "cG9uc2USEgoFZXJyb3IYASABKAlIAIgBARI+Cgt2aXJ0dWFsX21pYxgCIAEo",
                  "CzIkLmF1ZGlvY29ubmVjdC5pcGMubWVzc2FnZXMuSXBjRHJpdmVySAGIAQES",
                  "QgoPdmlydHVhbF9zcGVha2VyGAMgASgLMiQuYXVkaW9jb25uZWN0LmlwYy5t",
                  "ZXNzYWdlcy5JcGNEcml2ZXJIAogBAUIICgZfZXJyb3JCDgoMX3ZpcnR1YWxf",
                  "bWljQhIKEF92aXJ0dWFsX3NwZWFrZXIiHAoJSXBjRHJpdmVyEg8KB3ZlcnNp",
                  "b24YASABKAkiTQoSTmV0d29ya0luZm9NZXNzYWdlEhsKE2Jyb2FkY2FzdF9h",
                  "ZGRyZXNzZXMYASADKAkSGgoSbG9jYWxfaXBfYWRkcmVzc2VzGAIgAygJIloK",
                  "FFNvdXJjZURldmljZXNNZXNzYWdlEkIKDnNvdXJjZV9kZXZpY2VzGAEgAygL",
                  "MiouYXVkaW9jb25uZWN0LmlwYy5tZXNzYWdlcy5JcGNTb3VyY2VEZXZpY2Ui",
                  "OwocQ2hhbmdlUHJvY2Vzc1ByaW9yaXR5TWVzc2FnZRIbChNzaG91bGRfYmVf",
                  "aW5jcmVhc2VkGAEgASgIIoMCCg9JcGNTb3VyY2VEZXZpY2USCgoCaWQYASAB",
                  "KAkSQwoEdHlwZRgCIAEoDjI1LmF1ZGlvY29ubmVjdC5pcGMubWVzc2FnZXMu",
                  "SXBjU291cmNlRGV2aWNlLkRldmljZVR5cGUSDAoEbmFtZRgDIAEoCRISCgpp",
                  "c19kZWZhdWx0GAQgASgIEhgKC3NhbXBsZV9yYXRlGAUgASgFSACIAQESGgoN",
                  "Y2hhbm5lbF9jb3VudBgGIAEoBUgBiAEBIiUKCkRldmljZVR5cGUSCgoGUkVO",
                  "REVSEAASCwoHQ0FQVFVSRRABQg4KDF9zYW1wbGVfcmF0ZUIQCg5fY2hhbm5l",
                  "bF9jb3VudCJgChNJcGNDYXB0dXJlRXhjZXB0aW9uEhEKCWNsYXNzTmFtZRgB",
                  "IAEoCRIUCgxlcnJvck1lc3NhZ2UYAiABKAkSFAoHaFJlc3VsdBgDIAEoCUgA",
                  "iAEBQgoKCF9oUmVzdWx0QmAKMmNvbS5hemVmc3cuYXVkaW9jb25uZWN0LmRl",
                  "c2t0b3AuY29yZS5pcGMuZ2VuZXJhdGVkQglUeXBlUHJvdG9QAaABAaoCGUF1",
                  "ZGlvQ29ubmVjdC5JcGMuTWVzc2FnZXNiBnByb3RvMw=="));
      // The dependency array must contain every file the serialized descriptor imports. The outer
      // GeneratedClrTypeInfo passes null for file-level enums and extensions, and its children map
      // the described messages in their declared order. In each child, the property-name array
      // follows the field order, and oneof names are listed where a message has them, so
      // IpcBackendMessage and IpcJvmMessage each expose one Message case. Error, VirtualMic,
      // VirtualSpeaker, SampleRate, ChannelCount and HResult also appear as oneof names, which
      // tracks their presence individually. IpcStartCaptureMessage nests TargetFormat and
      // IpcSourceDevice nests the DeviceType enum, so both sides must stay in step when fields or
      // messages change.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::AudioConnect.Network.MessagesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcBackendMessage), global::AudioConnect.Ipc.Messages.IpcBackendMessage.Parser, new[]{ "BackendReadyResponse", "SourceDevices", "NetworkInfo", "WindowsStartupResponse", "CaptureSuccessfullyStarted", "CaptureError", "QueryDriversResponse" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcJvmMessage), global::AudioConnect.Ipc.Messages.IpcJvmMessage.Parser, new[]{ "StartCapture", "StopCapture", "BackendReadyRequest", "MediaKeys", "WindowsStartupRequest", "DisableWindowsStartup", "EnableWindowsStartup", "EnableErrorReporting", "DisableErrorReporting", "QueryDriversRequest", "ChangeProcessPriority" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcStartCaptureMessage), global::AudioConnect.Ipc.Messages.IpcStartCaptureMessage.Parser, new[]{ "DeviceId", "TargetFormat", "EventSyncEnabled", "PlaySilenceEnabled" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcStartCaptureMessage.Types.TargetFormat), global::AudioConnect.Ipc.Messages.IpcStartCaptureMessage.Types.TargetFormat.Parser, new[]{ "SampleRate", "ChannelCount", "Bits" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcStopCaptureMessage), global::AudioConnect.Ipc.Messages.IpcStopCaptureMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IsBackendReadyRequestMessage), global::AudioConnect.Ipc.Messages.IsBackendReadyRequestMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IsBackendReadyResponseMessage), global::AudioConnect.Ipc.Messages.IsBackendReadyResponseMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcWindowsStartupResponseMessage), global::AudioConnect.Ipc.Messages.IpcWindowsStartupResponseMessage.Parser, new[]{ "IsStarting", "IsStartingMinimized" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcWindowsStartupRequestMessage), global::AudioConnect.Ipc.Messages.IpcWindowsStartupRequestMessage.Parser, new[]{ "Path" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcDisableWindowsStartupMessage), global::AudioConnect.Ipc.Messages.IpcDisableWindowsStartupMessage.Parser, new[]{ "Path" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcEnableWindowsStartupMessage), global::AudioConnect.Ipc.Messages.IpcEnableWindowsStartupMessage.Parser, new[]{ "Path", "StartMinimized" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcEnableErrorReportingMessage), global::AudioConnect.Ipc.Messages.IpcEnableErrorReportingMessage.Parser, new[]{ "RandomUserId", "AppVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcDisableErrorReporterMessage), global::AudioConnect.Ipc.Messages.IpcDisableErrorReporterMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcCaptureSuccessfullyStartedMessage), global::AudioConnect.Ipc.Messages.IpcCaptureSuccessfullyStartedMessage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcCaptureErrorMessage), global::AudioConnect.Ipc.Messages.IpcCaptureErrorMessage.Parser, new[]{ "ExceptionAndCauses", "StackTrace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcQueryDriversRequest), global::AudioConnect.Ipc.Messages.IpcQueryDriversRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcQueryDriversResponse), global::AudioConnect.Ipc.Messages.IpcQueryDriversResponse.Parser, new[]{ "Error", "VirtualMic", "VirtualSpeaker" }, new[]{ "Error", "VirtualMic", "VirtualSpeaker" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcDriver), global::AudioConnect.Ipc.Messages.IpcDriver.Parser, new[]{ "Version" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.NetworkInfoMessage), global::AudioConnect.Ipc.Messages.NetworkInfoMessage.Parser, new[]{ "BroadcastAddresses", "LocalIpAddresses" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.SourceDevicesMessage), global::AudioConnect.Ipc.Messages.SourceDevicesMessage.Parser, new[]{ "SourceDevices" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.ChangeProcessPriorityMessage), global::AudioConnect.Ipc.Messages.ChangeProcessPriorityMessage.Parser, new[]{ "ShouldBeIncreased" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcSourceDevice), global::AudioConnect.Ipc.Messages.IpcSourceDevice.Parser, new[]{ "Id", "Type", "Name", "IsDefault", "SampleRate", "ChannelCount" }, new[]{ "SampleRate", "ChannelCount" }, new[]{ typeof(global::AudioConnect.Ipc.Messages.IpcSourceDevice.Types.DeviceType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Ipc.Messages.IpcCaptureException), global::AudioConnect.Ipc.Messages.IpcCaptureException.Parser, new[]{ "ClassName", "ErrorMessage", "HResult" }, new[]{ "HResult" }, null, null, null)
          }));
    }
  }
}

#endregion Designer generated code
