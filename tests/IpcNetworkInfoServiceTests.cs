using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Messages;
using AudioConnect.Ipc.Network;
using AudioConnect.Network;
using Xunit;

namespace AudioConnect.Tests
{
    public class IpcNetworkInfoServiceTests
    {
        private static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds(500);

        [Fact]
        public async Task SendsThisMachinesAddressesOnlyWhileReady()
        {
            var statusBus = new IpcStatusBus();
            var sendBus = new IpcSendMessageBus();
            using (new IpcNetworkInfoService(new NetworkInfoProvider(), statusBus, sendBus)
                       .Start(TaskPoolScheduler.Default).Subscribe())
            {
                var first = sendBus.Stream().FirstAsync().Timeout(TimeSpan.FromSeconds(10)).ToTask();
                await Task.Delay(Quiet);
                Assert.False(first.IsCompleted);

                statusBus.Send(IpcStatus.Ready);
                var info = (await first).NetworkInfo;

                var machineAddresses = NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(i => i.GetIPProperties().UnicastAddresses)
                    .Select(a => a.Address.ToString());
                Assert.NotEmpty(info.LocalIpAddresses);
                Assert.All(info.LocalIpAddresses, address => Assert.Contains(address, machineAddresses));
                Assert.DoesNotContain(IPAddress.Loopback.ToString(), info.LocalIpAddresses);
                Assert.Equal(info.LocalIpAddresses.Count, info.BroadcastAddresses.Count);

                statusBus.Send(IpcStatus.NotReady);
                var afterNotReady = sendBus.Stream().FirstAsync().ToTask();
                await Task.Delay(Quiet);
                Assert.False(afterNotReady.IsCompleted);
            }
        }

        [Fact]
        public void TheBroadcastAddressSetsEveryBitOutsideTheMask()
        {
            Assert.Equal(IPAddress.Parse("192.168.1.255"),
                NetworkInfoProvider.BroadcastAddress(IPAddress.Parse("192.168.1.20"), IPAddress.Parse("255.255.255.0")));
            Assert.Equal(IPAddress.Parse("10.1.15.255"),
                NetworkInfoProvider.BroadcastAddress(IPAddress.Parse("10.1.2.3"), IPAddress.Parse("255.255.240.0")));
        }
    }
}
