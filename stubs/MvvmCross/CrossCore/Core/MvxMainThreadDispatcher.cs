// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;

namespace Cirrious.CrossCore.Core
{
    /// <summary>
    /// Gives the dispatcher registered in Mvx, or one that runs the action on the calling thread.
    /// </summary>
    internal class MvxMainThreadDispatcher : IMvxMainThreadDispatcher
    {
        private static readonly MvxMainThreadDispatcher Inline = new MvxMainThreadDispatcher();

        public static IMvxMainThreadDispatcher Current
        {
            get
            {
                return Mvx.CanResolve<IMvxMainThreadDispatcher>() ? Mvx.Resolve<IMvxMainThreadDispatcher>() : Inline;
            }
        }

        public bool RequestMainThreadAction(Action action)
        {
            action();
            return true;
        }
    }
}
