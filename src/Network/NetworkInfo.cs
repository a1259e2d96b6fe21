using System.Collections.Generic;

namespace AudioConnect.Network
{
    public class NetworkInfo
    {
        public NetworkInfo(IEnumerable<string> localAddresses, IEnumerable<string> broadcastAddresses)
        {
            LocalAddresses = localAddresses;
            BroadcastAddresses = broadcastAddresses;
        }

        public IEnumerable<string> LocalAddresses { get; }

        public IEnumerable<string> BroadcastAddresses { get; }
    }
}
