using AudioConnect.Ipc.Messages;
using AudioConnect.Utils;

namespace AudioConnect.Ipc
{
    /// <summary>
    /// Messages to write to the companion app.
    /// </summary>
    public class IpcSendMessageBus : RxBus<IpcBackendMessage> { }
}
