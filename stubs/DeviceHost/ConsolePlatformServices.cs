// Stands in for the Android device: AndroidClient's AndroidServices (ending the app process).
using System.IO;
using CoreClient.Interfaces;

namespace RaltaZoDevice
{
    /// <summary>
    /// Terminate ends the program: the main thread stops and runs nothing more.
    /// </summary>
    internal sealed class ConsolePlatformServices : IPlatformSpecificServices
    {
        private readonly MainThread _mainThread;
        private readonly TextWriter _output;

        public ConsolePlatformServices(MainThread mainThread, TextWriter output)
        {
            _mainThread = mainThread;
            _output = output;
        }

        public void Terminate()
        {
            _output.WriteLine("[device] the app terminated");
            _mainThread.Stop(0);
        }

        public OSType OS
        {
            get { return OSType.Android; }
        }
    }
}
