// Stands in for the Android device: the process start (the launcher opening the app).
using System;
using System.IO;

namespace RaltaZoDevice
{
    public static class Program
    {
        /// <summary>
        /// The one argument, if given, is the preferences file; else the file lives in the user's
        /// local application data, as an installed app's private file would.
        /// </summary>
        public static int Main(string[] args)
        {
            var preferencesPath = args.Length > 0
                ? args[0]
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "RaltaZo", "RaltaZo.preferences");
            return DeviceHost.Start(Console.In, Console.Out, preferencesPath, Console.IsInputRedirected);
        }
    }
}
