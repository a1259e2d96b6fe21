/*
 * Builds the protobuf file descriptor for the AudioConnect.Network config schema once per process
 * and exposes it through a static property. The static constructor decodes an embedded base64 blob
 * into serialized descriptor bytes. It then passes those bytes to Google.Protobuf, along with a
 * table linking each described enum and message to its CLR type, parser and property names.
 * Callers need no set order of calls: the runtime runs the static constructor before the first
 * read of Descriptor, so reading the property is enough. The warning suppressions cover generated
 * public members, which carry no XML documentation.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AudioConnect.Network {

  /// <summary>Holder for reflection information generated from Config.proto</summary>
  public static class ConfigReflection {

    #region Descriptor
    /// <summary>
    /// Read-only entry point for reflection over the schema. By the time the getter runs, the
    /// static constructor has already filled the backing field. If that constructor threw, the type
    /// fails to initialize and every later access raises TypeInitializationException instead of
    /// returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field assigned in the static constructor and not reassigned anywhere in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs a static constructor at most once and blocks other threads until it
    /// finishes. Concurrent first readers of Descriptor therefore all see the same fully built
    /// instance.
    /// </summary>
    static ConfigReflection() {
      // The concatenated pieces form a single base64 string, split only to keep source lines
      // short. The pieces must stay in order, because the decoded bytes are one serialized
      // descriptor parsed as a whole. Altering any piece either makes Convert.FromBase64String
      // throw on malformed input or corrupts the schema, so that the build in the next step fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxDb25maWcucHJvdG8SDGF1ZGlvY29ubmVjdCJBChZQcm90b1J1bnRpbWVQ",
            "cm9wZXJ0aWVzEgwKBG5hbWUYASABKAkSGQoRaXNfbW9iaWxlX3ByZW1pdW0Y",
            "AiABKAgi4wEKEVByb3RvU2VydmVyQ29uZmlnEhAKBG5hbWUYASABKAlCAhgB",
            "Eg8KB3ZlcnNpb24YAiABKAkSPAoQb3BlcmF0aW5nX3N5c3RlbRgFIAEoDjIi",
            "LmF1ZGlvY29ubmVjdC5Qcm90b09wZXJhdGluZ1N5c3RlbRIgChhvcGVyYXRp",
            "bmdfc3lzdGVtX3ZlcnNpb24YAyABKAkSPwoRaW5pdGlhbFByb3BlcnRpZXMY",
            "ByABKAsyJC5hdWRpb2Nvbm5lY3QuUHJvdG9SdW50aW1lUHJvcGVydGllc0oE",
            "CAQQBUoECAYQByLRAwoRUHJvdG9DbGllbnRDb25maWcSEAoEbmFtZRgBIAEo",
            "CUICGAESEwoLYXBwX3ZlcnNpb24YAyABKAkSHAoUZmFsbGJhY2tfc2FtcGxl",
            "X3JhdGUYBiABKAUSFQoNZmFsbGJhY2tfYml0cxgHIAEoBRIZChFmYWxsYmFj",
            "a19jaGFubmVscxgIIAEoBRITCgtzYW1wbGVfcmF0ZRgNIAEoBRIMCgRiaXRz",
            "GA4gASgFEhAKCGNoYW5uZWxzGA8gASgFEjIKEnJlcXVlc3RlZF9mZWF0dXJl",
            "cxgJIAEoCzIWLmF1ZGlvY29ubmVjdC5GZWF0dXJlcxIdChFpc19tb2JpbGVf",
            "cHJlbWl1bRgKIAEoCEICGAESIAoYb3BlcmF0aW5nX3N5c3RlbV92ZXJzaW9u",
            "GBAgASgJEjwKEG9wZXJhdGluZ19zeXN0ZW0YESABKA4yIi5hdWRpb2Nvbm5l",
            "Y3QuUHJvdG9PcGVyYXRpbmdTeXN0ZW0SPwoRaW5pdGlhbFByb3BlcnRpZXMY",
            "EiABKAsyJC5hdWRpb2Nvbm5lY3QuUHJvdG9SdW50aW1lUHJvcGVydGllc0oE",
            "CAIQA0oECAQQBUoECAUQBkoECAsQDEoECAwQDSLCAwoIRmVhdHVyZXMSOAoN",
            "bXVsdGlfcGF5bG9hZBgBIAEoCzIhLmF1ZGlvY29ubmVjdC5NdWx0aVBheUxv",
            "YWRGZWF0dXJlEjQKC3N0cmVhbV9kYXRhGAIgASgLMh8uYXVkaW9jb25uZWN0",
            "LlN0cmVhbURhdGFGZWF0dXJlEjUKC2NvbXByZXNzaW9uGAMgASgLMiAuYXVk",
            "aW9jb25uZWN0LkNvbXByZXNzaW9uRmVhdHVyZRIvCghtZXNzYWdlcxgEIAEo",
            "CzIdLmF1ZGlvY29ubmVjdC5NZXNzYWdlc0ZlYXR1cmUSOwoOcmV0cmFuc21p",
            "c3Npb24YBSABKAsyIy5hdWRpb2Nvbm5lY3QuUmV0cmFuc21pc3Npb25GZWF0",
            "dXJlElcKG2ZvcmNlZF9zZXJ2ZXJfYXVkaW9fb3B0aW9ucxgGIAEoCzIyLmF1",
            "ZGlvY29ubmVjdC5Qcm90b0ZvcmNlZFNlcnZlckF1ZGlvT3B0aW9uc0ZlYXR1",
            "cmUSSAoTc2VydmVyX2F1ZGlvX2NvbmZpZxgHIAEoCzIrLmF1ZGlvY29ubmVj",
            "dC5Qcm90b1NlcnZlckF1ZGlvQ29uZmlnRmVhdHVyZSJtChNNdWx0aVBheUxv",
            "YWRGZWF0dXJlEhEKCWFjdGl2YXRlZBgBIAEoCBIYChBtYXhfcGF5bG9hZF9z",
            "aXplGAIgASgFEikKIW1heF9lbGFwc2VkX3RpbWVfYmV0d2Vlbl9wYXlsb2Fk",
            "cxgDIAEoBSImChFTdHJlYW1EYXRhRmVhdHVyZRIRCglhY3RpdmF0ZWQYASAB",
            "KAgiOAoSQ29tcHJlc3Npb25GZWF0dXJlEhEKCWFjdGl2YXRlZBgBIAEoCBIP",
            "CgdiaXRyYXRlGAIgASgFIiQKD01lc3NhZ2VzRmVhdHVyZRIRCglhY3RpdmF0",
            "ZWQYASABKAgiKgoVUmV0cmFuc21pc3Npb25GZWF0dXJlEhEKCWFjdGl2YXRl",
            "ZBgBIAEoCCI5CiRQcm90b0ZvcmNlZFNlcnZlckF1ZGlvT3B0aW9uc0ZlYXR1",
            "cmUSEQoJYWN0aXZhdGVkGAEgASgIIjIKHVByb3RvU2VydmVyQXVkaW9Db25m",
            "aWdGZWF0dXJlEhEKCWFjdGl2YXRlZBgBIAEoCCKxAQodUHJvdG9Gb3JjZWRT",
            "ZXJ2ZXJBdWRpb09wdGlvbnMSEQoJYWN0aXZhdGVkGAEgASgIEjwKBmJ1ZmZl",
            "chgCIAEoCzIsLmF1ZGlvY29ubmVjdC5Qcm90b0ZvcmNlZFNlcnZlckJ1ZmZl",
            "ck9wdGlvbnMSPwoLY29tcHJlc3Npb24YAyABKAsyKi5hdWRpb2Nvbm5lY3Qu",
            "UHJvdG9Gb3JjZWRTZXJ2ZXJDb21wcmVzc2lvbiJCCh5Qcm90b0ZvcmNlZFNl",
            "cnZlckJ1ZmZlck9wdGlvbnMSDwoHbWluaW11bRgBIAEoBRIPCgdtYXhpbXVt",
            "GAIgASgFIkIKHFByb3RvRm9yY2VkU2VydmVyQ29tcHJlc3Npb24SEQoJYWN0",
            "aXZhdGVkGAEgASgIEg8KB2JpdHJhdGUYAiABKAUqbQoUUHJvdG9PcGVyYXRp",
            "bmdTeXN0ZW0SCwoHVU5LTk9XThAAEgsKB1dJTkRPV1MQARIJCgVMSU5VWBAC",
            "EgoKBk1BQ19PUxADEgcKA0lPUxAEEgsKB0FORFJPSUQQBRIOCgpBTkRST0lE",
            "X1RWEAZCTwomY29tLmF6ZWZzdy5hdWRpb2Nvbm5lY3QubmV0d29yay5jb25m",
            "aWdCCVR5cGVQcm90b1ABoAEBqgIUQXVkaW9Db25uZWN0Lk5ldHdvcmtiBnBy",
            "b3RvMw=="));
      // The empty dependency array declares that the schema imports no other proto files. The
      // type-info tree must match the decoded descriptor exactly: one generated enum,
      // ProtoOperatingSystem, null for file-level extensions, then fourteen message entries in the
      // schema's declaration order. Each entry pairs a CLR type and its static Parser with
      // property names listed in field declaration order. For example,
      // ProtoForcedServerBufferOptions maps its two fields to Minimum and Maximum. The four
      // trailing nulls mean no oneofs, nested enums, extensions or nested types. A mismatch in
      // count, order or names makes building the descriptor fail.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::AudioConnect.Network.ProtoOperatingSystem), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoRuntimeProperties), global::AudioConnect.Network.ProtoRuntimeProperties.Parser, new[]{ "Name", "IsMobilePremium" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoServerConfig), global::AudioConnect.Network.ProtoServerConfig.Parser, new[]{ "Name", "Version", "OperatingSystem", "OperatingSystemVersion", "InitialProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoClientConfig), global::AudioConnect.Network.ProtoClientConfig.Parser, new[]{ "Name", "AppVersion", "FallbackSampleRate", "FallbackBits", "FallbackChannels", "SampleRate", "Bits", "Channels", "RequestedFeatures", "IsMobilePremium", "OperatingSystemVersion", "OperatingSystem", "InitialProperties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.Features), global::AudioConnect.Network.Features.Parser, new[]{ "MultiPayload", "StreamData", "Compression", "Messages", "Retransmission", "ForcedServerAudioOptions", "ServerAudioConfig" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.MultiPayLoadFeature), global::AudioConnect.Network.MultiPayLoadFeature.Parser, new[]{ "Activated", "MaxPayloadSize", "MaxElapsedTimeBetweenPayloads" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.StreamDataFeature), global::AudioConnect.Network.StreamDataFeature.Parser, new[]{ "Activated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.CompressionFeature), global::AudioConnect.Network.CompressionFeature.Parser, new[]{ "Activated", "Bitrate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.MessagesFeature), global::AudioConnect.Network.MessagesFeature.Parser, new[]{ "Activated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.RetransmissionFeature), global::AudioConnect.Network.RetransmissionFeature.Parser, new[]{ "Activated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoForcedServerAudioOptionsFeature), global::AudioConnect.Network.ProtoForcedServerAudioOptionsFeature.Parser, new[]{ "Activated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoServerAudioConfigFeature), global::AudioConnect.Network.ProtoServerAudioConfigFeature.Parser, new[]{ "Activated" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoForcedServerAudioOptions), global::AudioConnect.Network.ProtoForcedServerAudioOptions.Parser, new[]{ "Activated", "Buffer", "Compression" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoForcedServerBufferOptions), global::AudioConnect.Network.ProtoForcedServerBufferOptions.Parser, new[]{ "Minimum", "Maximum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.ProtoForcedServerCompression), global::AudioConnect.Network.ProtoForcedServerCompression.Parser, new[]{ "Activated", "Bitrate" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
