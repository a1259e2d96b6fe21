/*
 * Runs the startup service over a pair of in-memory IPC buses: each request goes into the receive
 * bus, and the single reply is read from the send bus. The order of requests matters, because each
 * assertion depends on the Run key state the previous request left.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Messages;
using AudioConnect.Ipc.Startup;
using AudioConnect.Rx;
using AudioConnect.Startup;
using Xunit;

namespace AudioConnect.Tests
{
    /// <summary>
    /// Uses the current user's Run key (under Mono, a file in ~/.mono/registry), and leaves launch
    /// at login disabled.
    /// </summary>
    public class WindowsStartupServiceTests
    {
        private const string Path = @"C:\Program Files\AudioConnect\AudioConnect.exe";

        /// <summary>
        /// The service reads requests from this bus and writes its replies to _sendBus; every call
        /// to Answer shares both buses.
        /// </summary>
        private readonly IpcReceiveMessageBus _receiveBus = new IpcReceiveMessageBus();
        private readonly IpcSendMessageBus _sendBus = new IpcSendMessageBus();

        [Fact]
        public void EnableQueryAndDisableAnswerWithTheResultingSettings()
        {
            using (new WindowsStartupService(new WindowsStartup(), _receiveBus, _sendBus, new Schedulers())
                       .Start(TaskPoolScheduler.Default).Subscribe())
            {
                Assert.Equal((true, true), Answer(new IpcJvmMessage
                {
                    EnableWindowsStartup = new IpcEnableWindowsStartupMessage {Path = Path, StartMinimized = true}
                }));
                Assert.Equal((true, true), Answer(new IpcJvmMessage
                {
                    WindowsStartupRequest = new IpcWindowsStartupRequestMessage {Path = Path}
                }));
                Assert.Equal((false, false), Answer(new IpcJvmMessage
                {
                    DisableWindowsStartup = new IpcDisableWindowsStartupMessage {Path = Path}
                }));
                // StartMinimized is left unset here, so it defaults to false and the reply is
                // (true, false).
                Assert.Equal((true, false), Answer(new IpcJvmMessage
                {
                    EnableWindowsStartup = new IpcEnableWindowsStartupMessage {Path = Path}
                }));
                // Launch is still enabled for Path, yet a query for another path answers (false,
                // false), so the answer depends on the registered path matching.
                Assert.Equal((false, false), Answer(new IpcJvmMessage
                {
                    WindowsStartupRequest = new IpcWindowsStartupRequestMessage {Path = Path + ".old"}
                }));
                // The previous enable left launch at login on; this turns it off before the
                // service subscription is disposed.
                new WindowsStartup().Disable();
            }
        }

        private (bool, bool) Answer(IpcJvmMessage request)
        {
            // Subscribes before sending the request so the reply cannot be missed; if no reply
            // comes within ten seconds, the timeout fails the task and reading Result throws.
            var response = _sendBus.Stream().FirstAsync().Timeout(TimeSpan.FromSeconds(10)).ToTask();
            _receiveBus.Send(request);
            var answer = response.Result.WindowsStartupResponse;
            return (answer.IsStarting, answer.IsStartingMinimized);
        }
    }
}
