using Microsoft.Win32;

namespace AudioConnect.Startup
{
    /// <summary>
    /// Launch at login through one value, named after the program, in the current user's Run key.
    /// </summary>
    public class WindowsStartup
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string ValueName = "AudioConnect";

        public void LaunchOnStartup(string path, string arguments)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                key.SetValue(ValueName, arguments == null ? Quoted(path) : $"{Quoted(path)} {arguments}");
            }
        }

        public void Disable()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                key.DeleteValue(ValueName, false);
            }
        }

        public bool IsLaunchedOnStartup(string path)
        {
            var command = ReadCommand();
            return command != null && (command == Quoted(path) || command.StartsWith(Quoted(path) + " "));
        }

        public bool IsLaunchedOnStartupWithArguments(string path, string arguments)
        {
            return ReadCommand() == $"{Quoted(path)} {arguments}";
        }

        private static string ReadCommand()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return key?.GetValue(ValueName) as string;
            }
        }

        private static string Quoted(string path) => $"\"{path}\"";
    }
}
