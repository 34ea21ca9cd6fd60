using System;

namespace Braterio.Framework.Patterns
{
    /// <summary>
    /// Contains methods to dispose of both managed and unmanaged resources necessary for the Dispose pattern.
    /// </summary>
    /// <remarks>
    /// See: http://ayende.com/blog/3669/do-you-really-know-how-to-write-idisposable, http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx.
    /// </remarks>
    public abstract class Disposable : IDisposable
    {
        /* Responsible for disposing of managed resources. Can only be invoked by the owner of the object by calling the Dispose()
         * method first.
         * 
         * 1. When a user of your object calls Dispose(), dispose of all of the state you own, and tell the GC to stop
         *    finalizing your object.
         * 2. When the finalizer run, dispose of the state that you own.
         */
        /// <summary>
        /// When implemented in a derived class, must be responsible for disposing of managed resources.
        /// </summary>
        protected abstract void Disposing();

        /* Responsible for calling the clean-up routines whenever appropriate. Can only be invoked by the .Net Framework once there's no
         * reference to the object. Do not need to implement. Use when you have unmanaged resources to dispose.
         *
         * Should not have any dependencies.
         */
        /// <summary>
        /// When overriden in a derived class, must be responsible for finalizing unmanaged resources.
        /// </summary>
        protected virtual void Finalizing()
        {

        }

        /// <summary>
        /// Disposes of both managed and unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) runs Disposing() and then Finalizing(), so on an explicit call managed
            // cleanup always comes before unmanaged cleanup.
            Dispose(true);
            // Suppressing finalization keeps the finalizer from running Finalizing() a second
            // time. If Dispose(true) throws, this line is skipped and the finalizer still runs
            // later.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.  If disposing equals true, the method has been called directly or indirectly by a user's
        // code. Managed and unmanaged resources can be disposed.  When disposing equals false, the method has been called by the runtime from inside the finalizer and should not reference
        // other objects. Only unmanaged resources can be disposed.
        private void Dispose(bool disposing)
        {
            // Only the explicit Dispose path passes true. The finalizer passes false, so
            // Disposing() never touches managed objects that may already have been finalized.
            // Finalizing() runs on both paths.
            if (disposing)
            {
                // dispose managed resources...
                Disposing();
            }

            // dispose unmanaged resources...
            Finalizing();
        }

        /// <summary>
        /// Finalizer responsible for disposing of unmanaged resources.
        /// </summary>
        ~Disposable()
        {
            /* There is no need to call Dispose here because when this line executes there are no other references to this instance. Therefore
             * no one could possibly call Dispose() because no one else is aware of this instance. Even if you were able to grab a hold of
             * the instance by, for example, and extern method, if the GC automatically collected this resource then running some computation
             * that can be run elsewhere is pointless because you're responsible for cleaning up any references to this resource.
             */

            Dispose(false);
        }
    }
}
