using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using AudioConnect.Ipc;
using AudioConnect.Ipc.Messages;
using Google.Protobuf;
using Xunit;

namespace AudioConnect.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void TheWiredServicesAnswerTheCompanionsRequests()
        {
            var messageListener = new TcpListener(IPAddress.Loopback, 0);
            var audioListener = new TcpListener(IPAddress.Loopback, 0);
            messageListener.Start();
            audioListener.Start();
            var config = new IpcSocketsConfig(IpcSocketsServiceTests.Port(messageListener), IpcSocketsServiceTests.Port(audioListener));
            try
            {
                using (Program.StartServices(config, Process.GetCurrentProcess().Id, TaskPoolScheduler.Default).Subscribe())
                using (var companion = messageListener.AcceptTcpClient())
                {
                    var stream = companion.GetStream();
                    new IpcJvmMessage
                    {
                        WindowsStartupRequest = new IpcWindowsStartupRequestMessage {Path = @"C:\AudioConnect.exe"}
                    }.WriteDelimitedTo(stream);

                    companion.ReceiveTimeout = 10000;
                    IpcBackendMessage reply;
                    do
                    {
                        reply = IpcBackendMessage.Parser.ParseDelimitedFrom(stream);
                    } while (reply.NetworkInfo != null);

                    Assert.NotNull(reply.WindowsStartupResponse);
                }
            }
            finally
            {
                messageListener.Stop();
                audioListener.Stop();
            }
        }

        [Fact]
        public void TheProgramEndsWithCode1OnceItsRetriesRunOutAndRefusesMissingArguments()
        {
            var unused = new TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            var port = IpcSocketsServiceTests.Port(unused);
            unused.Stop();

            var (code, output) = Run($"{port} {port} {Process.GetCurrentProcess().Id}");
            Assert.Equal(1, code);
            Assert.Contains("Sockets failed", output);
            (code, output) = Run($"{port} {port}");
            Assert.Equal(2, code);
            Assert.Contains("Usage:", output);
        }

        private static (int, string) Run(string arguments)
        {
            var program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AudioConnect.exe");
            using (var process = Process.Start(new ProcessStartInfo("mono", $"\"{program}\" {arguments}")
                   {
                       UseShellExecute = false,
                       RedirectStandardOutput = true,
                       RedirectStandardError = true
                   }))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                return (process.ExitCode, output + error.Result);
            }
        }
    }
}
