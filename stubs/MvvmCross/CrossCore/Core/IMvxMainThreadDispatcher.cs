// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;

namespace Cirrious.CrossCore.Core
{
    /// <summary>
    /// Runs an action on the UI thread. The host registers one in Mvx; without one, actions run at
    /// once on the calling thread.
    /// </summary>
    public interface IMvxMainThreadDispatcher
    {
        bool RequestMainThreadAction(Action action);
    }
}
