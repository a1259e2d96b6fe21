using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Audio;
using AudioConnect.Ipc.Keys;
using AudioConnect.Ipc.Network;
using AudioConnect.Ipc.Priority;
using AudioConnect.Ipc.Startup;
using AudioConnect.Network;
using AudioConnect.Priority;
using AudioConnect.Rx;
using AudioConnect.Services;
using AudioConnect.Startup;

namespace AudioConnect
{
    public static class Program
    {
        /// <summary>
        /// Started by the companion app with its message port, its audio port and its process id.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 3
                || !int.TryParse(args[0], out var messagePort)
                || !int.TryParse(args[1], out var audioPort)
                || !int.TryParse(args[2], out var companionProcessId))
            {
                Console.Error.WriteLine("Usage: AudioConnect.exe <message port> <audio port> <companion process id>");
                return 2;
            }

            StartServices(new IpcSocketsConfig(messagePort, audioPort), companionProcessId, TaskPoolScheduler.Default)
                .Wait();
            return 0;
        }

        /// <summary>
        /// Creates the buses and the services, and runs every service for as long as this is
        /// subscribed.
        /// </summary>
        public static IObservable<Unit> StartServices(IpcSocketsConfig config, int companionProcessId,
            IScheduler scheduler)
        {
            var schedulers = new Schedulers();
            var receiveBus = new IpcReceiveMessageBus();
            var sendBus = new IpcSendMessageBus();
            var statusBus = new IpcStatusBus();
            var services = new IStartupService[]
            {
                new IpcSocketsService(new IpcAudioBus(), receiveBus, sendBus, config, statusBus, schedulers),
                new IpcNetworkInfoService(new NetworkInfoProvider(), statusBus, sendBus),
                new MediaKeysService(receiveBus),
                new IpcPriorityService(receiveBus, new ProcessPrioritizer(companionProcessId)),
                new WindowsStartupService(new WindowsStartup(), receiveBus, sendBus, schedulers)
            };
            return services.Select(service => service.Start(scheduler)).Merge();
        }
    }
}
