using System;
using AudioConnect.Utils;

namespace AudioConnect.Analytics
{
    /// <summary>
    /// Reports events and failures. No analytics server is named in this program, so both go to
    /// the log.
    /// </summary>
    public static class Analytics
    {
        public static void SendEvent(string category, string action, string label)
        {
            Logger.Info($"Analytics event: {category} / {action} / {label}");
        }

        public static void SendException(Exception exception)
        {
            Logger.Error(exception, "Analytics exception");
        }
    }
}
