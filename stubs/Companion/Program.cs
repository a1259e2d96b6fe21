// Stand-in for the companion app (a JVM desktop app, not in this repository), on its side of the
// two loopback sockets. It listens on two free loopback ports and starts the back end beside it
// as the companion does: "mono AudioConnect.exe <message port> <audio port> <own process id>".
// Each line typed on standard input is sent as an IpcJvmMessage written in protobuf JSON; each
// IpcBackendMessage received is printed as JSON, and each audio frame received as its size.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AudioConnect.Ipc.Messages;
using Google.Protobuf;

namespace Companion
{
    public static class Program
    {
        public static int Main()
        {
            var messageListener = new TcpListener(IPAddress.Loopback, 0);
            var audioListener = new TcpListener(IPAddress.Loopback, 0);
            messageListener.Start();
            audioListener.Start();

            var backendPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AudioConnect.exe");
            var arguments = $"\"{backendPath}\" {Port(messageListener)} {Port(audioListener)} {Process.GetCurrentProcess().Id}";
            var backend = Process.Start(new ProcessStartInfo("mono", arguments) {UseShellExecute = false});
            void OnBackendExit(object sender, EventArgs e)
            {
                Console.WriteLine($"companion: the back end ended with code {backend.ExitCode}");
                Environment.Exit(backend.ExitCode);
            }

            backend.EnableRaisingEvents = true;
            backend.Exited += OnBackendExit;

            var messages = messageListener.AcceptTcpClient().GetStream();
            var audio = audioListener.AcceptTcpClient().GetStream();
            Console.WriteLine("companion: back end connected; type an IpcJvmMessage as JSON on one line");

            Run(() =>
            {
                while (true)
                {
                    Console.WriteLine("companion received: " + IpcBackendMessage.Parser.ParseDelimitedFrom(messages));
                }
            });
            Run(() =>
            {
                var length = new byte[4];
                while (true)
                {
                    ReadFully(audio, length);
                    var size = BitConverter.ToInt32(length, 0);
                    ReadFully(audio, new byte[size]);
                    Console.WriteLine($"companion received an audio frame of {size} bytes");
                }
            });

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }

                try
                {
                    JsonParser.Default.Parse<IpcJvmMessage>(line).WriteDelimitedTo(messages);
                }
                catch (Exception e) when (e is InvalidJsonException || e is InvalidProtocolBufferException)
                {
                    Console.WriteLine("companion: not an IpcJvmMessage: " + e.Message);
                }
            }

            // Standard input ended: the companion quits and takes the back end with it.
            backend.Exited -= OnBackendExit;
            backend.Kill();
            return 0;
        }

        private static int Port(TcpListener listener) => ((IPEndPoint) listener.LocalEndpoint).Port;

        private static void ReadFully(Stream stream, byte[] buffer)
        {
            for (var read = 0; read < buffer.Length;)
            {
                var count = stream.Read(buffer, read, buffer.Length - read);
                if (count == 0)
                {
                    throw new EndOfStreamException();
                }

                read += count;
            }
        }

        /// <summary>
        /// Runs the loop on a background thread; it ends when its socket closes.
        /// </summary>
        private static void Run(Action loop)
        {
            new Thread(() =>
            {
                try
                {
                    loop();
                }
                catch (Exception e) when (e is IOException || e is InvalidProtocolBufferException)
                {
                    Console.WriteLine("companion: the back end closed a socket");
                }
            }) {IsBackground = true}.Start();
        }
    }
}
