using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Threading;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Keys;
using AudioConnect.Ipc.Messages;
using AudioConnect.Network;
using Xunit;

namespace AudioConnect.Tests
{
    /// <summary>
    /// Needs the stand-in for user32's SendInput (stubs/user32.c) on LD_LIBRARY_PATH; it writes
    /// each key to the file that USER32_STUB_LOG names.
    /// </summary>
    public class MediaKeysServiceTests
    {
        [Fact]
        public void AMediaKeyIsPressedAndAnUnknownKeyIsDroppedWithoutEndingTheService()
        {
            var log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("USER32_STUB_LOG", log);
            var bus = new IpcReceiveMessageBus();
            var handled = 0;
            var ended = false;
            using (new MediaKeysService(bus).Start(TaskPoolScheduler.Default)
                       .Subscribe(_ => Interlocked.Increment(ref handled), _ => ended = true, () => ended = true))
            {
                bus.Send(MediaKey((MediaKeyMessage.Types.MediaKey) 5));
                bus.Send(MediaKey(MediaKeyMessage.Types.MediaKey.VolumeUp));

                Assert.True(SpinWait.SpinUntil(() => handled == 2, TimeSpan.FromSeconds(10)));
                Assert.False(ended);
                Assert.Equal(new[] {"0xAF down", "0xAF up"}, File.ReadAllLines(log));
            }
        }

        private static IpcJvmMessage MediaKey(MediaKeyMessage.Types.MediaKey key)
        {
            return new IpcJvmMessage {MediaKeys = new MediaKeyMessage {Key = key}};
        }
    }
}
