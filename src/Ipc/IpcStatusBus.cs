/*
 * Holds the IPC connection status, starting as NotReady; new subscribers receive the latest value
 * immediately.
 */
using System.Reactive.Subjects;
using AudioConnect.Utils;

namespace AudioConnect.Ipc
{
    public class IpcStatusBus : RxBus<IpcStatus>
    {
        public IpcStatusBus()
            : base(new BehaviorSubject<IpcStatus>(IpcStatus.NotReady)) { }
    }
}
