/*
 * Builds the protobuf file descriptor for StreamData.proto from an embedded serialized form, once
 * per process in a static constructor, and exposes it through a read-only property. The descriptor
 * ties the StreamData message type and its parser to six property names so the protobuf runtime
 * can reflect over messages.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AudioConnect.Network.Stream {

  /// <summary>Holder for reflection information generated from StreamData.proto</summary>
  public static partial class StreamDataReflection {
    #region Descriptor
    /// <summary>File descriptor for StreamData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of the class. If it throws, every later access fails with a
    /// TypeInitializationException.
    /// </summary>
    static StreamDataReflection() {
      // The joined Base64 text decodes to the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBTdHJlYW1EYXRhLnByb3RvEgxhdWRpb2Nvbm5lY3QimAEKClN0cmVhbURh",
            "dGESDAoEdGljaxgBIAEoAxIUCgx0aW1lc3RhbXBfbXMYAiABKAMSDwoHcGF5",
            "bG9hZBgDIAEoDBIUCgxwYXlsb2FkX3NpemUYBCABKAUSGQoRaXNfcmV0cmFu",
            "c21pc3Npb24YBSABKAgSJAoccmVzdHJhbnNtaXNzaW9uX3RpbWVzdGFtcF9t",
            "cxgGIAEoA0JWCiZjb20uYXplZnN3LmF1ZGlvY29ubmVjdC5uZXR3b3JrLnN0",
            "cmVhbUIJVHlwZVByb3RvUAGgAQGqAhtBdWRpb0Nvbm5lY3QuTmV0d29yay5T",
            "dHJlYW1iBnByb3RvMw=="));
      // The empty array means no dependency files. The six names map in order to the message's
      // fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AudioConnect.Network.Stream.StreamData), global::AudioConnect.Network.Stream.StreamData.Parser, new[]{ "Tick", "TimestampMs", "Payload", "PayloadSize", "IsRetransmission", "RestransmissionTimestampMs" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
