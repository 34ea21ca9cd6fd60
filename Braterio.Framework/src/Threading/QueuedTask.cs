/*
 * Wraps a task so it can be queued and awaited: Execute runs the task, then the completion
 * callback, then signals a manual-reset event exposed as AsyncWaitHandle. Name and Error come from
 * the wrapped task; the other IAsyncResult members throw NotSupportedException.
 */
using System;
using System.Threading;
using Braterio.Framework.Patterns;

namespace Braterio.Framework.Threading
{
    public class QueuedTask<T> : Disposable, ITask, IAsyncResult where T : class, ITask
    {
        private readonly T _task;
        private readonly Action<T> _completed;
        private readonly EventWaitHandle _waitHandle;

        public QueuedTask(T task, Action<T> completed)
        {
            _task = task;
            _completed = completed;
            // The event is manual-reset, so once set it stays signalled and every waiter, early or
            // late, is released.
            _waitHandle = new ManualResetEvent(false);
        }

        public string Name
        {
            get { return _task.Name; }
        }

        public Exception Error
        {
            get { return _task.Error; }
        }

        public object AsyncState
        {
            get { throw new NotSupportedException("The AsyncState property is currently not supported."); }
        }

        public WaitHandle AsyncWaitHandle
        {
            get { return _waitHandle; }
        }

        public bool CompletedSynchronously
        {
            get { throw new NotSupportedException("The CompletedSynchronously property is currently not supported."); }
        }

        public bool IsCompleted
        {
            get { throw new NotSupportedException("The IsCompleted property is currently not supported."); }
        }

        public void Execute()
        {
            try
            {
                _task.Execute();
            }
            finally
            {
                // The nested finally blocks run the callback even if the task throws, and set the
                // event even if the callback throws, so a failure does not leave waiters blocked.
                try
                {
                    _completed(_task);
                }
                finally
                {
                    _waitHandle.Set();
                }
            }
        }

        protected override void Disposing()
        {
            _waitHandle.Dispose();
        }
    }
}
