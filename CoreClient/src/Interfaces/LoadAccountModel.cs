using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'LoadAccount' method
    /// </summary>
    public class LoadAccountRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'LoadAccountRequest' class
        /// </summary>
        /// <param name="accountId">The unique id of the user to load</param>
        public LoadAccountRequest(Guid accountId)
        {
            AccountId = accountId;
        }

        /// <summary>
        ///     The unique id of the user to load
        /// </summary>
        public Guid AccountId { get; set; }
    }

    /// <summary>
    ///     Response object for the 'LoadAccount' method
    /// </summary>
    public class LoadAccountResponse : ResponseBase
    {
        /// <summary>
        /// Always passes null to the base. This response therefore always reports success and never
        /// carries validation messages, whatever customer holds.
        /// </summary>
        public LoadAccountResponse(Customer customer):base(null)
        {
            Customer = customer;
        }
        public Customer Customer { get; set; }
    }
}
