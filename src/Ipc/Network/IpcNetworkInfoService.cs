/*
 * Publishes this machine's network addresses over IPC while the connection is Ready. Every status
 * value from the status bus is mapped to an inner stream: for Ready, the NetworkInfoProvider's
 * output is converted to protobuf; for NotReady, the stream is empty. Each resulting
 * NetworkInfoMessage is wrapped in an IpcBackendMessage and put on the send bus. Because the
 * status bus starts as NotReady, nothing is sent before the first connection.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using AudioConnect.Ipc.Messages;
using AudioConnect.Network;
using AudioConnect.Rx;
using AudioConnect.Services;

namespace AudioConnect.Ipc.Network
{
    public class IpcNetworkInfoService : IStartupService
    {
        private readonly IpcSendMessageBus _messageBus;
        private readonly NetworkInfoProvider _provider;
        private readonly IpcStatusBus _statusBus;

        public IpcNetworkInfoService(NetworkInfoProvider provider, IpcStatusBus statusBus,
            IpcSendMessageBus messageBus)
        {
            _provider = provider ?? throw new ArgumentNullException(nameof(provider));
            _statusBus = statusBus ?? throw new ArgumentNullException(nameof(statusBus));
            _messageBus = messageBus ?? throw new ArgumentNullException(nameof(messageBus));
        }

        public IObservable<Unit> Start(IScheduler scheduler)
        {
            return _statusBus.Stream()
                .SwitchMap(status => WatchIfReady(status, scheduler))
                .Do(Send)
                .Select(_ => Unit.Default);
        }

        private void Send(NetworkInfoMessage message)
        {
            _messageBus.Send(new IpcBackendMessage()
            {
                NetworkInfo = message
            });
        }

        private IObservable<NetworkInfoMessage> WatchIfReady(IpcStatus status, IScheduler scheduler)
        {
            // Ready starts a new provider watch, so after a reconnect the peer gets fresh network
            // info.
            switch (status)
            {
                case IpcStatus.Ready:
                    return WatchNetworkInfo(scheduler);
                case IpcStatus.NotReady:
                    return Observable.Empty<NetworkInfoMessage>();
                default:
                    // Any other status value throws, which errors the whole stream returned by
                    // Start.
                    throw new ArgumentOutOfRangeException(nameof(status), status, null);
            }
        }

        private IObservable<NetworkInfoMessage> WatchNetworkInfo(IScheduler scheduler)
        {
            return _provider.Start(scheduler)
                .Select(CreateMessage)
                .DelayedRetry(TimeSpan.FromSeconds(3), null);
        }

        private static NetworkInfoMessage CreateMessage(NetworkInfo info)
        {
            // The collection-initializer form calls RepeatedField's Add overload for a sequence,
            // copying every address into the message.
            return new NetworkInfoMessage
            {
                BroadcastAddresses = {info.BroadcastAddresses},
                LocalIpAddresses = {info.LocalAddresses},
            };
        }
    }
}
