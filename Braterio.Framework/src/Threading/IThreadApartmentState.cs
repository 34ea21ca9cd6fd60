/*
 * Contract for waiting on one handle, or on all handles, with a timeout.
 */
using System;
using System.Threading;

namespace Braterio.Framework.Threading
{
    public interface IThreadApartmentState
    {
        bool WaitOne(WaitHandle waitHandle, TimeSpan timeout);

        bool WaitAll(WaitHandle[] waitHandles, TimeSpan timeout);
    }
}
