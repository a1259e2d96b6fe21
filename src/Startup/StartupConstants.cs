namespace AudioConnect.Startup
{
    public static class StartupConstants
    {
        /// <summary>
        /// The launch arguments that mean "start minimized".
        /// </summary>
        public static readonly string[] StartMinimizedArgs = {"--minimized"};
    }
}
