using System;
using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Threading;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Messages;
using AudioConnect.Ipc.Priority;
using AudioConnect.Priority;
using Xunit;

namespace AudioConnect.Tests
{
    public class IpcPriorityServiceTests
    {
        [Fact]
        public void RaisesThisProcessAndTheCompanionToHighThenSetsThemBackToNormal()
        {
            var process = Process.GetCurrentProcess();
            var bus = new IpcReceiveMessageBus();
            using (new IpcPriorityService(bus, new ProcessPrioritizer(process.Id))
                       .Start(TaskPoolScheduler.Default).Subscribe())
            {
                bus.Send(Change(true));
                Assert.True(SpinWait.SpinUntil(() => Priority(process) == ProcessPriorityClass.High, TimeSpan.FromSeconds(10)));

                bus.Send(Change(false));
                Assert.True(SpinWait.SpinUntil(() => Priority(process) == ProcessPriorityClass.Normal, TimeSpan.FromSeconds(10)));
            }
        }

        [Fact]
        public void StillChangesThisProcessOnceTheCompanionHasExited()
        {
            var companion = Process.Start("true");
            companion.WaitForExit();
            var process = Process.GetCurrentProcess();
            Exception error = null;
            var bus = new IpcReceiveMessageBus();
            using (new IpcPriorityService(bus, new ProcessPrioritizer(companion.Id))
                       .Start(TaskPoolScheduler.Default).Subscribe(_ => { }, e => error = e))
            {
                bus.Send(Change(true));
                Assert.True(SpinWait.SpinUntil(() => Priority(process) == ProcessPriorityClass.High, TimeSpan.FromSeconds(10)));

                bus.Send(Change(false));
                Assert.True(SpinWait.SpinUntil(() => Priority(process) == ProcessPriorityClass.Normal, TimeSpan.FromSeconds(10)));
            }
            Assert.Null(error);
        }

        private static ProcessPriorityClass Priority(Process process)
        {
            process.Refresh();
            return process.PriorityClass;
        }

        private static IpcJvmMessage Change(bool increase)
        {
            return new IpcJvmMessage {ChangeProcessPriority = new ChangeProcessPriorityMessage {ShouldBeIncreased = increase}};
        }
    }
}
