namespace AudioConnect.Ipc
{
    public enum IpcStatus
    {
        Ready,
        NotReady
    }
}
