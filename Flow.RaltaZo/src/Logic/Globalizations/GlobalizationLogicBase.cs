namespace Flow.RaltaZo.Logic.Globalizations
{
    using System;
    using System.Threading.Tasks;
    using Flow.RaltaZo.Domain.Contacts;
    using Flow.RaltaZo.Domain.Validations;

    /// <summary>
    /// Base class of the globalization logic.
    /// </summary>
    public abstract class GlobalizationLogicBase : IGlobalizationLogic, IDisposable
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalizationLogicBase"/> class.
        /// </summary>
        protected GlobalizationLogicBase()
        {
        }
        #endregion

        /// <summary>
        ///     Gets the Romance time for the specified UTC date.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>The response holding the Romance standard time.</returns>
        public abstract GlobalizationLogicToRomanceStandardTimeResponse ToRomanceStandardTime(GlobalizationLogicToRomanceStandardTimeRequest request);

        /// <summary>
        ///     Gets the Romance time for the specified UTC date asynchronously.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>
        ///     A task yielding the response holding the Romance standard time.
        /// </returns>
        public Task<GlobalizationLogicToRomanceStandardTimeResponse> ToRomanceStandardTimeAsync(GlobalizationLogicToRomanceStandardTimeRequest request)
        {
            // Runs the synchronous conversion on the default task scheduler, so a derived
            // ToRomanceStandardTime must tolerate being called from a thread pool thread; an
            // exception it throws faults the returned task.
            return Task.Factory.StartNew(() => this.ToRomanceStandardTime(request));
        }

        /// <summary>
        /// Holds no resources, so Dispose does nothing and may be called any number of times.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
