/*
 * An IMvxTrace implementation whose methods write nothing, so every trace message passed to it is
 * dropped.
 */
using System;
using Cirrious.CrossCore.Platform;

namespace AndroidClient
{
    public class DebugTrace : IMvxTrace
    {
        public DebugTrace()
        {
        }

        /// <summary>
        /// The message factory is never invoked, so the message text is never built.
        /// </summary>
        public void Trace(MvxTraceLevel level, string tag, Func<string> message)
        {
        }

        public void Trace(MvxTraceLevel level, string tag, string message)
        {
        }

        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            try
            {
            }
            catch (FormatException)
            {
                this.Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
            }
        }
    }
}
