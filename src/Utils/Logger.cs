using System;

namespace AudioConnect.Utils
{
    /// <summary>
    /// Writes log lines to standard output.
    /// </summary>
    public static class Logger
    {
        public static void Info(string message) => Write("INFO", message);

        public static void Warn(string message) => Write("WARN", message);

        public static void Error(Exception exception, string message) => Write("ERROR", $"{message}: {exception}");

        private static void Write(string level, string message)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {level} {message}");
        }
    }
}
