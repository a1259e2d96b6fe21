using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace AudioConnect.Network
{
    /// <summary>
    /// The IPv4 addresses of this machine's interfaces that are up, loopback aside, with their
    /// broadcast addresses.
    /// </summary>
    public class NetworkInfoProvider
    {
        /// <summary>
        /// Emits the current addresses at once, then again each time the machine's addresses change.
        /// </summary>
        public IObservable<NetworkInfo> Start(IScheduler scheduler)
        {
            return Observable.FromEventPattern<NetworkAddressChangedEventHandler, EventArgs>(
                    handler => NetworkChange.NetworkAddressChanged += handler,
                    handler => NetworkChange.NetworkAddressChanged -= handler,
                    scheduler)
                .Select(_ => Unit.Default)
                .StartWith(scheduler, Unit.Default)
                .Select(_ => Read());
        }

        private static NetworkInfo Read()
        {
            var addresses = NetworkInterface.GetAllNetworkInterfaces()
                .Where(i => i.OperationalStatus == OperationalStatus.Up
                            && i.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(i => i.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .ToList();
            return new NetworkInfo(
                addresses.Select(a => a.Address.ToString()).ToList(),
                addresses.Select(a => BroadcastAddress(a.Address, a.IPv4Mask).ToString()).ToList());
        }

        /// <summary>
        /// The address with every bit outside its mask set.
        /// </summary>
        internal static IPAddress BroadcastAddress(IPAddress address, IPAddress mask)
        {
            var bytes = address.GetAddressBytes();
            var maskBytes = mask.GetAddressBytes();
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] |= (byte) ~maskBytes[i];
            }

            return new IPAddress(bytes);
        }
    }
}
