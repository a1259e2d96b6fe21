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
            RaiseThenLower(Process.GetCurrentProcess().Id);
        }

        [Fact]
        public void StillChangesThisProcessOnceTheCompanionHasExited()
        {
            var companion = Process.Start("true");
            companion.WaitForExit();
            RaiseThenLower(companion.Id);
        }

        /// <summary>
        /// Asks for a raise, then a lowering, and checks that this process follows both and that
        /// the service never fails.
        /// </summary>
        private static void RaiseThenLower(int companionProcessId)
        {
            var process = Process.GetCurrentProcess();
            Exception error = null;
            var bus = new IpcReceiveMessageBus();
            using (new IpcPriorityService(bus, new ProcessPrioritizer(companionProcessId))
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
