/*
 * Disposable contract for running tasks. The QueueAndWait overloads accept one task or a sequence,
 * with an optional timeout and completion callback, and return the same task type. QueueAsync
 * takes a task and a callback and returns an IAsyncResult.
 */
using System;
using System.Collections.Generic;

namespace Braterio.Framework.Threading
{
    public interface IThreadPool : IDisposable
    {
        T QueueAndWait<T>(T task) where T : class, ITask;

        T QueueAndWait<T>(T task, TimeSpan timeout) where T : class, ITask;

        T QueueAndWait<T>(T task, Action<T> completed) where T : class, ITask;

        T QueueAndWait<T>(T task, TimeSpan timeout, Action<T> completed) where T : class, ITask;

        IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks) where T : class, ITask;

        IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks, TimeSpan timeout) where T : class, ITask;

        IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks, Action<T> completed) where T : class, ITask;

        IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks, TimeSpan timeout, Action<T> completed) where T : class, ITask;

        IAsyncResult QueueAsync<T>(T task, Action<T> completed) where T : class, ITask;
    }
}
