/*
 * Serves Windows startup requests from the receive bus: a query, an enable and a disable. Each
 * handled request ends with one WindowsStartupResponse message on the send bus. That response is
 * read back from WindowsStartup after any change, so it reports the resulting state rather than
 * the one requested. Work is chained through observables, and a failure in any step errors the
 * stream returned by Start.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using AudioConnect.Ipc.Messages;
using AudioConnect.Rx;
using AudioConnect.Services;
using AudioConnect.Startup;
using AudioConnect.Utils;

namespace AudioConnect.Ipc.Startup
{
    public class WindowsStartupService : IStartupService
    {
        private readonly WindowsStartup _startup;
        private readonly IpcReceiveMessageBus _receiveBus;
        private readonly IpcSendMessageBus _sendBus;
        private readonly ISchedulers _schedulers;

        public WindowsStartupService(WindowsStartup startup, IpcReceiveMessageBus receiveBus,
            IpcSendMessageBus sendBus, ISchedulers schedulers)
        {
            _startup = startup ?? throw new ArgumentNullException(nameof(startup));
            _receiveBus = receiveBus ?? throw new ArgumentNullException(nameof(receiveBus));
            _sendBus = sendBus ?? throw new ArgumentNullException(nameof(sendBus));
            _schedulers = schedulers ?? throw new ArgumentNullException(nameof(schedulers));
        }

        public IObservable<Unit> Start(IScheduler scheduler)
        {
            // SelectMany merges handler results, so handling of one request can overlap with the
            // next. Messages unrelated to startup map to an empty observable and are skipped.
            return _receiveBus.Stream().ObserveOn(scheduler).SelectMany(HandleMessage);
        }

        private IObservable<Unit> HandleMessage(IpcJvmMessage message)
        {
            // Checks run in the order query, disable, enable. A message carrying more than one of
            // these fields is handled only for the first one found.
            if (message.WindowsStartupRequest != null)
            {
                Logger.Info("Handling windows startup request...");
                return Handle(message.WindowsStartupRequest);
            }

            if (message.DisableWindowsStartup != null)
            {
                Logger.Info("Disable windows startup...");
                return Handle(message.DisableWindowsStartup);
            }

            if (message.EnableWindowsStartup != null)
            {
                Logger.Info("Enabling windows startup...");
                return Handle(message.EnableWindowsStartup);
            }

            return Observable.Empty<Unit>();
        }

        private IObservable<Unit> Handle(IpcWindowsStartupRequestMessage request)
        {
            return QueryAndSendStartupSettings(request.Path);
        }

        private IObservable<Unit> Handle(IpcEnableWindowsStartupMessage enable)
        {
            // Observable.Start without a scheduler runs the action on Rx's default scheduler. The
            // settings query is subscribed only after the action has finished, so the response
            // reflects the new entry.
            return Observable.Start(() =>
                {
                    // A minimized start adds the "--minimized" argument; otherwise no argument is
                    // passed.
                    _startup.LaunchOnStartup(enable.Path, enable.StartMinimized ? "--minimized" : null);
                })
                .SelectMany(_ => QueryAndSendStartupSettings(enable.Path));
        }

        private IObservable<Unit> Handle(IpcDisableWindowsStartupMessage disable)
        {
            // Disable takes no path; the message's path is used only to query the resulting state.
            return Observable.Start(() => { _startup.Disable(); })
                .SelectMany(_ => QueryAndSendStartupSettings(disable.Path));
        }

        private IObservable<Unit> QueryAndSendStartupSettings(string path)
        {
            return QueryStartSettings(path)
                .Select(response => new IpcBackendMessage()
                {
                    WindowsStartupResponse = response
                })
                .Do(_sendBus.Send)
                .Select(_ => Unit.Default);
        }

        private IObservable<IpcWindowsStartupResponseMessage> QueryStartSettings(string path)
        {
            // Tracing the cases: if any minimized argument matches, the answer is starting and
            // minimized. Otherwise, if IsLaunchedOnStartup(path) is true, it is starting but not
            // minimized. Otherwise neither flag is set. The minimized check comes first, so
            // IsLaunchedOnStartup is not consulted when it matches.
            return Observable.Start(() =>
            {
                return IsStartingMinimized(path)
                    ? new IpcWindowsStartupResponseMessage
                    {
                        IsStarting = true,
                        IsStartingMinimized = true
                    }
                    : _startup.IsLaunchedOnStartup(path)
                        ? new IpcWindowsStartupResponseMessage
                        {
                            IsStarting = true,
                            IsStartingMinimized = false
                        }
                        : new IpcWindowsStartupResponseMessage
                        {
                            IsStarting = false,
                            IsStartingMinimized = false
                        };
            });
        }

        private bool IsStartingMinimized(string path)
        {
            // Any stops at the first argument that matches and returns false when
            // StartMinimizedArgs is empty.
            return StartupConstants.StartMinimizedArgs
                .Any(arg => _startup.IsLaunchedOnStartupWithArguments(path, arg));
        }
    }
}
