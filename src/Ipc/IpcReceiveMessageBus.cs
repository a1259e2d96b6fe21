using AudioConnect.Ipc.Messages;
using AudioConnect.Utils;

namespace AudioConnect.Ipc
{
    /// <summary>
    /// Messages read from the companion app.
    /// </summary>
    public class IpcReceiveMessageBus : RxBus<IpcJvmMessage> { }
}
