/*
 * Applies process-priority requests from the receive bus by starting or stopping the
 * ProcessPrioritizer on the given scheduler. Messages without a ChangeProcessPriority sub-message
 * are ignored.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using AudioConnect.Ipc.Messages;
using AudioConnect.Priority;
using AudioConnect.Services;

namespace AudioConnect.Ipc.Priority
{
    public class IpcPriorityService : IStartupService
    {
        private readonly IpcReceiveMessageBus _bus;
        private readonly ProcessPrioritizer _processPrioritizer;

        public IpcPriorityService(IpcReceiveMessageBus bus, ProcessPrioritizer processPrioritizer)
        {
            _bus = bus ?? throw new ArgumentNullException(nameof(bus));
            _processPrioritizer = processPrioritizer ?? throw new ArgumentNullException(nameof(processPrioritizer));
        }

        public IObservable<Unit> Start(IScheduler scheduler)
        {
            return _bus.Stream()
                .ObserveOn(scheduler)
                .Where(IsPrioritizeMessage)
                .Do(message =>
                {
                    // True calls Start and false calls Stop, once per message. Repeated requests
                    // with the same value call the same method again, so how duplicates behave is
                    // up to ProcessPrioritizer.
                    if (message.ChangeProcessPriority.ShouldBeIncreased)
                    {
                        _processPrioritizer.Start();
                    }
                    else
                    {
                        _processPrioritizer.Stop();
                    }
                })
                .Select(_ => Unit.Default);
        }

        /// <summary>
        /// An unset protobuf message field reads as null, so this is a presence check.
        /// </summary>
        private static bool IsPrioritizeMessage(IpcJvmMessage message) => message.ChangeProcessPriority != null;
    }
}
