namespace AudioConnect.Ipc
{
    /// <summary>
    /// The loopback ports on which the companion app listens.
    /// </summary>
    public class IpcSocketsConfig
    {
        public IpcSocketsConfig(int messagePort, int audioPort)
        {
            MessagePort = messagePort;
            AudioPort = audioPort;
        }

        public int MessagePort { get; }

        public int AudioPort { get; }
    }
}
