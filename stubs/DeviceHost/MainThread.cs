// Stands in for the Android device: its UI thread (the looper) and its keyboard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore.Core;

namespace RaltaZoDevice
{
    /// <summary>
    /// One thread runs all posted work (await continuations, timer ticks, dispatcher actions).
    /// Typed lines are read on a thread of their own; a line answers the oldest open question (a
    /// dialog, the GPS), else it is a screen command, taken only when the app is idle: no queued
    /// work, no async void method (a command, a Start) still running, and no busy overlay on the
    /// screen (for at most BusyLimit after the last work, as a user would wait for a spinner).
    /// </summary>
    internal sealed class MainThread : SynchronizationContext, IMvxMainThreadDispatcher
    {
        private static readonly TimeSpan BusyLimit = TimeSpan.FromSeconds(30);
        private readonly object _lock = new object();
        private readonly Queue<KeyValuePair<SendOrPostCallback, object>> _work = new Queue<KeyValuePair<SendOrPostCallback, object>>();
        private readonly Queue<string> _lines = new Queue<string>();
        private readonly Queue<TaskCompletionSource<string>> _questions = new Queue<TaskCompletionSource<string>>();
        private readonly TextWriter _output;
        private readonly bool _echo;
        private int _running;
        private bool _inputEnded;
        private int? _exitCode;
        private Thread _thread;

        public MainThread(TextReader input, TextWriter output, bool echo)
        {
            _output = output;
            _echo = echo;
            var reader = new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    lock (_lock) { _lines.Enqueue(line); Monitor.PulseAll(_lock); }
                }
                lock (_lock) { _inputEnded = true; Monitor.PulseAll(_lock); }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (_lock) { _work.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state)); Monitor.PulseAll(_lock); }
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == _thread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Post(s => { try { d(s); } finally { done.Set(); } }, state);
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        // Called by every async void method started on this thread, and when it ends.
        public override void OperationStarted()
        {
            lock (_lock) { _running++; }
        }

        public override void OperationCompleted()
        {
            lock (_lock) { _running--; Monitor.PulseAll(_lock); }
        }

        public bool RequestMainThreadAction(Action action)
        {
            if (Thread.CurrentThread == _thread)
            {
                action();
            }
            else
            {
                Post(_ => action(), null);
            }
            return true;
        }

        /// <summary>
        /// The next typed line, whatever the app is doing meanwhile.
        /// </summary>
        public Task<string> AskLine()
        {
            var question = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (_lock) { _questions.Enqueue(question); Monitor.PulseAll(_lock); }
            return question.Task;
        }

        public void Stop(int exitCode)
        {
            lock (_lock) { _exitCode = _exitCode ?? exitCode; Monitor.PulseAll(_lock); }
        }

        /// <summary>
        /// Runs the thread until Stop, or until the input has ended and nothing more can happen.
        /// onIdle is called whenever the app has come to rest, before the next command is taken.
        /// </summary>
        public int Run(Action<string> onCommand, Action onIdle, Func<bool> busy)
        {
            var lastWork = DateTime.UtcNow;
            _thread = Thread.CurrentThread;
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(this);
            try
            {
                bool rested = false;
                while (true)
                {
                    KeyValuePair<SendOrPostCallback, object>? work = null;
                    TaskCompletionSource<string> question = null;
                    string line = null;
                    bool idle = false;
                    lock (_lock)
                    {
                        while (true)
                        {
                            if (_exitCode.HasValue)
                            {
                                return _exitCode.Value;
                            }
                            if (_work.Count > 0)
                            {
                                work = _work.Dequeue();
                                rested = false;
                                lastWork = DateTime.UtcNow;
                                break;
                            }
                            if (_questions.Count > 0)
                            {
                                if (_lines.Count > 0)
                                {
                                    question = _questions.Dequeue();
                                    line = _lines.Dequeue();
                                    break;
                                }
                                if (_inputEnded)
                                {
                                    _output.WriteLine();
                                    _output.WriteLine("[device] input ended while the app waits for an answer");
                                    return 0;
                                }
                            }
                            else if (_running == 0 && (!busy() || DateTime.UtcNow - lastWork > BusyLimit))
                            {
                                if (!rested)
                                {
                                    idle = rested = true;
                                    break;
                                }
                                if (_lines.Count > 0)
                                {
                                    line = _lines.Dequeue();
                                    rested = false;
                                    break;
                                }
                                if (_inputEnded)
                                {
                                    _output.WriteLine();
                                    _output.WriteLine("[device] input ended");
                                    return 0;
                                }
                            }
                            Monitor.Wait(_lock, 1000);
                        }
                    }

                    try
                    {
                        if (work.HasValue)
                        {
                            work.Value.Key(work.Value.Value);
                        }
                        else if (idle)
                        {
                            onIdle();
                        }
                        else
                        {
                            if (_echo)
                            {
                                _output.WriteLine(line);
                            }
                            if (question != null)
                            {
                                question.SetResult(line);
                            }
                            else
                            {
                                onCommand(line);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception the app does not catch ends it, as on the device.
                        _output.WriteLine("[device] the app crashed: " + ex);
                        return 1;
                    }
                    _output.Flush();
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
                _output.Flush();
            }
        }
    }
}
