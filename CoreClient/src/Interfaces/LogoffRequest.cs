using System;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Responsible for logging off the customer
    /// </summary>
    public class LogoffRequest
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="LogoffRequest" /> class.
        /// </summary>
        /// <param name="customerId">The customer id.</param>
        public LogoffRequest(Guid customerId)
        {
            // The id is stored as given and Guid.Empty is accepted. The setter is public, so
            // callers may replace the id later.
            CustomerId = customerId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets the customer id.
        /// </summary>
        /// <value>The customer id.</value>
        public Guid CustomerId { get; set; }

        #endregion
    }
}
