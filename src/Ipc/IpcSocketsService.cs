/*
 * Connects to two loopback TCP ports and keeps two pipelines running. On the message port, a
 * reader parses length-delimited protobuf messages into the receive bus, and a writer drains the
 * send bus onto the same stream. On the audio port, each audio segment from the audio bus is
 * written with a four-byte length prefix. Start merges both pipelines, so a failure on either port
 * tears down and reopens both sockets. The status bus is set to Ready once the writer is listening
 * and to NotReady when the message connection ends.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using AudioConnect.Ipc.Audio;
using AudioConnect.Ipc.Messages;
using AudioConnect.Rx;
using AudioConnect.Services;
using AudioConnect.Utils;
using AudioConnect.Utils.Rx;
using Google.Protobuf;

namespace AudioConnect.Ipc
{
    public class IpcSocketsService : IStartupService
    {
        private readonly IpcAudioBus _audioBus;
        private readonly IpcReceiveMessageBus _receiveMessageBus;
        private readonly IpcSendMessageBus _sendMessageBus;
        private readonly IpcSocketsConfig _config;
        private readonly IpcStatusBus _statusBus;
        private readonly ISchedulers _schedulers;

        public IpcSocketsService(IpcAudioBus audioBus,
            IpcReceiveMessageBus receiverBus,
            IpcSendMessageBus senderBus,
            IpcSocketsConfig config,
            IpcStatusBus statusBus,
            ISchedulers schedulers)
        {
            _audioBus = audioBus ?? throw new ArgumentNullException(nameof(audioBus));
            _receiveMessageBus = receiverBus ?? throw new ArgumentNullException(nameof(receiverBus));
            _sendMessageBus = senderBus ?? throw new ArgumentNullException(nameof(senderBus));
            _config = config ?? throw new ArgumentNullException(nameof(config));
            _statusBus = statusBus ?? throw new ArgumentNullException(nameof(statusBus));
            _schedulers = schedulers ?? throw new ArgumentNullException(nameof(schedulers));
        }

        /// <summary>
        /// Retry resubscribes the whole merge, and each Using disposes its socket on the way out,
        /// so every attempt opens fresh connections. In Rx.NET the count is the total number of
        /// subscriptions. When the last attempt fails, the error is logged and the process exits
        /// with code 1.
        /// </summary>
        public IObservable<Unit> Start(IScheduler scheduler)
        {
            return Observable.Merge(
                StartMessages(scheduler),
                StartAudio()
                    .SubscribeOn(scheduler)
            )
                .Retry(3)
                .DoOnError(e =>
                {
                    Logger.Error(e, "Sockets failed");
                    Environment.Exit(1);
                });
        }

        private IObservable<Unit> StartMessages(IScheduler scheduler)
        {
            // The socket is created only when this observable is subscribed, so each retry
            // connects anew. Finally sits inside the socket's Using, so NotReady is published
            // whether the connection completes, errors or is unsubscribed.
            return Observable.Using(
                    () => CreateSocket(_config.MessagePort),
                    (socket) => Observable.Using(
                            socket.GetStream,
                            (stream) => Observable.Merge(
                                ReadMessages(stream, scheduler),
                                WriteMessages(stream).SubscribeOn(scheduler))
                        )
                        .DoOnError(error => { Logger.Error(error, "Socket service error"); })
                        .Finally(OnConnectionLoss))
                .SubscribeOn(scheduler);
        }

        private IObservable<Unit> WriteMessages(NetworkStream stream)
        {
            // The cast requires EventLoop() to return an EventLoopScheduler, and otherwise throws
            // when WriteMessages is called. Observing on its single thread serializes writes, so
            // messages sent from different threads are never interleaved on the stream.
            var eventLoop = (EventLoopScheduler) _schedulers.EventLoop();
            return _sendMessageBus.Stream()
                .ObserveOn(eventLoop)
                .Do(message => { message.WriteDelimitedTo(stream); })
                .Select(_ => Unit.Default)
                .Merge(Observable.Defer(() => Observable.Start(OnConnected, eventLoop)))
                .Finally(eventLoop.SafeEventLoopDispose);
        }

        private IObservable<Unit> ReadMessages(NetworkStream stream, IScheduler scheduler)
        {
            // ParseDelimitedFrom blocks on the stream until a varint length and that many message
            // bytes have arrived. A closed or broken stream surfaces here as an error that ends
            // the merged connection.
            return Observables.Infinite(() => IpcJvmMessage.Parser.ParseDelimitedFrom(stream), scheduler)
                .Do(message => { _receiveMessageBus.Send(message); })
                .Select(_ => Unit.Default);
        }

        private IObservable<Unit> StartAudio()
        {
            return Observable.Using(
                () => CreateSocket(_config.AudioPort),
                socket => Observable.Using(
                    socket.GetStream,
                    stream =>
                    {
                        // Created per connection, so the length cache lives only as long as this
                        // audio socket.
                        var intToBytesConverter = CreateByteGetter();
                        return _audioBus
                            .Stream()
                            .Do(audioSegments =>
                            {
                                for (var i = 0; i < audioSegments.Count; i++)
                                {
                                    var segment = audioSegments[i];

                                    // For a segment of 960 bytes, this yields BitConverter's four
                                    // bytes in machine byte order: C0 03 00 00 on a little-endian
                                    // host.
                                    var countBytes = intToBytesConverter(segment.Count);

                                    stream.Write(countBytes, 0, countBytes.Length);
                                    // Writes the segment's own Count bytes, from its Offset.
                                    stream.Write(segment.Array, segment.Offset, segment.Count);
                                }
                            })
                            .IgnoreElements()
                            .Select(_ => Unit.Default);
                    })
            );
        }

        /// <summary>
        /// Caches one byte array per distinct length, so audio with a steady segment size does not
        /// allocate a new prefix array per write. Returned arrays are shared between calls and must
        /// not be modified, and the dictionary grows by one entry for every new length seen.
        /// </summary>
        private Func<int, byte[]> CreateByteGetter()
        {
            var dic = new System.Collections.Generic.Dictionary<int, byte[]>();
            return length =>
            {
                if (dic.TryGetValue(length, out var value))
                {
                    return value;
                }

                var bytes = BitConverter.GetBytes(length);
                dic[length] = bytes;
                return bytes;
            };
        }

        private static TcpClient CreateSocket(int port)
        {
            // The TcpClient constructor connects synchronously and throws if nothing is listening,
            // which feeds Start's retry. NoDelay turns off Nagle buffering, so small writes go out
            // immediately.
            return new TcpClient("127.0.0.1", port) {NoDelay = true};
        }

        private void OnConnected()
        {
            Logger.Info("Connected");
            // Comes once the send bus is watched, so that replies to it are not lost.
            _statusBus.Send(IpcStatus.Ready);
        }

        private void OnConnectionLoss()
        {
            Logger.Info("Connection lost");
            // Subscribers such as the network info service react to this by stopping their
            // Ready-only work.
            _statusBus.Send(IpcStatus.NotReady);
        }
    }
}
