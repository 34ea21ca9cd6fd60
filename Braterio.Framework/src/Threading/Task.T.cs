/*
 * Base task that runs OnExecute and keeps its value in Result. Exceptions are caught and stored in
 * Error rather than thrown, and the explicit ITask.Execute discards the returned value.
 */
using System;

namespace Braterio.Framework.Threading
{
    public abstract class Task<T> : ITask<T>
    {
        private T _result;
        private Exception _error;

        protected Task()
        {
            _result = default(T);
            _error = null;
        }

        public T Result
        {
            get { return _result; }
        }

        public Exception Error
        {
            get { return _error; }
        }

        void ITask.Execute()
        {
            Execute();
        }

        public T Execute()
        {
            try
            {
                return _result = (OnExecute());
            }
            catch (Exception exception)
            {
                // After a failure the method returns whatever Result held before, which is
                // default(T) on a first run; a later success does not clear Error.
                _error = exception;
            }

            return _result;
        }

        public abstract string Name { get; }

        protected abstract T OnExecute();
    }
}
