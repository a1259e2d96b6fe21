using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Audio;
using AudioConnect.Ipc.Messages;
using AudioConnect.Rx;
using Google.Protobuf;
using Xunit;

namespace AudioConnect.Tests
{
    /// <summary>
    /// The service against two listeners of the test's own, which stay open all along, so that
    /// the service's retries never run out (that would end the test process).
    /// </summary>
    public class IpcSocketsServiceTests : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly TcpListener _messageListener = new TcpListener(IPAddress.Loopback, 0);
        private readonly TcpListener _audioListener = new TcpListener(IPAddress.Loopback, 0);
        private readonly IpcAudioBus _audioBus = new IpcAudioBus();
        private readonly IpcReceiveMessageBus _receiveBus = new IpcReceiveMessageBus();
        private readonly IpcSendMessageBus _sendBus = new IpcSendMessageBus();
        private readonly IpcStatusBus _statusBus = new IpcStatusBus();
        private IDisposable _service = Disposable.Empty;

        public IpcSocketsServiceTests()
        {
            _messageListener.Start();
            _audioListener.Start();
        }

        private void StartService()
        {
            var config = new IpcSocketsConfig(Port(_messageListener), Port(_audioListener));
            _service = new IpcSocketsService(_audioBus, _receiveBus, _sendBus, config, _statusBus, new Schedulers())
                .Start(TaskPoolScheduler.Default)
                .Subscribe();
        }

        public void Dispose()
        {
            _service.Dispose();
            _messageListener.Stop();
            _audioListener.Stop();
        }

        [Fact]
        public async Task MessagesGoBothWaysWhileReadyAndALostConnectionIsNotReady()
        {
            Task notReady;
            var reply = new IpcBackendMessage {WindowsStartupResponse = new IpcWindowsStartupResponseMessage()};
            // Sent from the Ready notification itself, as the network info service does, so it
            // is lost if Ready comes before the send bus is watched.
            using (_statusBus.Stream().Where(s => s == IpcStatus.Ready).Subscribe(_ => _sendBus.Send(reply)))
            {
                StartService();
                using (var companion = _messageListener.AcceptTcpClient())
                {
                    var stream = companion.GetStream();
                    companion.ReceiveTimeout = (int) Timeout.TotalMilliseconds;
                    Assert.Equal(reply, IpcBackendMessage.Parser.ParseDelimitedFrom(stream));

                    var received = _receiveBus.Stream().FirstAsync().Timeout(Timeout).ToTask();
                    var request = new IpcJvmMessage {ChangeProcessPriority = new ChangeProcessPriorityMessage()};
                    request.WriteDelimitedTo(stream);
                    Assert.Equal(request, await received);
                    notReady = _statusBus.Stream().FirstAsync(s => s == IpcStatus.NotReady).Timeout(Timeout).ToTask();
                }

                await notReady;
                // The service connects again, and the new connection gets its reply too.
                using (var companion = _messageListener.AcceptTcpClient())
                {
                    companion.ReceiveTimeout = (int) Timeout.TotalMilliseconds;
                    Assert.Equal(reply, IpcBackendMessage.Parser.ParseDelimitedFrom(companion.GetStream()));
                }
            }
        }

        [Fact]
        public void EachAudioSegmentGoesOutAsItsLengthThenItsOwnBytes()
        {
            StartService();
            using (var companion = _audioListener.AcceptTcpClient())
            {
                var stream = companion.GetStream();
                var segments = new List<ArraySegment<byte>> {new ArraySegment<byte>(new byte[] {9, 9, 1, 2, 3, 9}, 2, 3)};
                // The bus keeps nothing for later, so it is sent until the service watches it.
                var deadline = DateTime.Now + Timeout;
                while (!stream.DataAvailable && DateTime.Now < deadline)
                {
                    _audioBus.Send(segments);
                    Thread.Sleep(50);
                }

                Assert.Equal(new byte[] {3, 0, 0, 0, 1, 2, 3}, new BinaryReader(stream).ReadBytes(7));
            }
        }

        internal static int Port(TcpListener listener) => ((IPEndPoint) listener.LocalEndpoint).Port;
    }
}
