using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'SaveAccount' method
    /// </summary>
    public class UpdateAccountRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'UpdateAccountRequest' class
        /// </summary>
        /// <param name="customer">The account details to save</param>
        public UpdateAccountRequest(Customer customer)
        {
            Customer = customer;
        }

        /// <summary>
        ///     The account details to save
        /// </summary>
        public Customer Customer { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'SaveAccount' method
    /// </summary>
    public class UpdateAccountResponse : ResponseBase
    {
        public UpdateAccountResponse(Guid concurrencyId, ValidationResult validationresult = null) : base(validationresult)
        {
            ConcurrencyId = concurrencyId;
        }

        /// <summary>
        ///     The concurrency id of the saved account
        /// </summary>
        public Guid ConcurrencyId { get; private set; }
    }
}
