/*
 * Builds one IPC message and one network message, formats each as protobuf JSON and parses it
 * back, checking both the exact text and that the parsed message equals the original.
 */
using AudioConnect.Ipc.Messages;
using AudioConnect.Network;
using AudioConnect.Network.Stream;
using Google.Protobuf;
using Xunit;

// Several tests change what the whole process shares: its priority, its environment and the
// registry.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioConnect.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void MessagesGoToJsonAndBackThroughTheDescriptorsOfAllFourFiles()
        {
            // MediaPlayPause appears in the JSON by its enum value name, MEDIA_PLAY_PAUSE, as the
            // protobuf JSON mapping writes enums.
            var jvmMessage = new IpcJvmMessage
            {
                MediaKeys = new MediaKeyMessage {Key = MediaKeyMessage.Types.MediaKey.MediaPlayPause}
            };
            var message = new Message
            {
                RetransmissionResponse = new RetransmissionResponseMessage {Data = new StreamData {Tick = 7}},
                RuntimePropertiesUpdate = new ProtoRuntimePropertiesUpdateMessage
                {
                    Properties = new ProtoRuntimeProperties {Name = "desktop"}
                }
            };

            var json = JsonFormatter.Default.Format(jvmMessage);

            Assert.Equal("{ \"mediaKeys\": { \"key\": \"MEDIA_PLAY_PAUSE\" } }", json);
            // In Google.Protobuf, ToString gives the same JSON as the default formatter, so the
            // second message is checked through ToString alone.
            Assert.Equal(json, jvmMessage.ToString());
            Assert.Equal(jvmMessage, JsonParser.Default.Parse<IpcJvmMessage>(json));
            // Tick shows as the quoted string "7", which the protobuf JSON mapping uses for 64-bit
            // integers.
            Assert.Equal("{ \"retransmissionResponse\": { \"data\": { \"tick\": \"7\" } }, "
                         + "\"runtimePropertiesUpdate\": { \"properties\": { \"name\": \"desktop\" } } }",
                message.ToString());
            Assert.Equal(message, JsonParser.Default.Parse<Message>(message.ToString()));
        }
    }
}
