// Stands in for the Android device: the timer AndroidClient's Setup registers (AndroidTimer).
using System;
using System.Threading;

namespace RaltaZoDevice
{
    /// <summary>
    /// Runs the callback on the main thread after the delay and then every period, until ended;
    /// starting it again replaces the running one.
    /// </summary>
    internal sealed class ConsoleTimer : CoreClient.Interfaces.ITimer
    {
        private readonly MainThread _mainThread;
        private Timer _timer;

        public ConsoleTimer(MainThread mainThread)
        {
            _mainThread = mainThread;
        }

        public void StartTimer(int startdelay, int period, Action callback)
        {
            EndTimer();
            _timer = new Timer(_ => _mainThread.Post(__ => callback(), null), null, startdelay, period);
        }

        public void EndTimer()
        {
            var timer = _timer;
            _timer = null;
            if (timer != null)
            {
                timer.Dispose();
            }
        }
    }
}
