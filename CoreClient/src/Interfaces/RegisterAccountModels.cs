/*
 * Carry the data needed to register a customer, namely the identity, credentials, culture, first
 * plate and card data, and return the created customer. Unlike most request models,
 * RegisterRequest has public setters.
 */
using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'Register' method
    /// </summary>
    public class RegisterRequest
    {
        #region Constructors and Destructors

        public RegisterRequest(Guid customerId, string email, string password, Guid cultureId, string plateNumber,
            Guid countryPlateId,
            CreditCardData cardData)
        {
            CustomerId = customerId;
            Email = email;
            Password = password;
            CultureId = cultureId;
            PlateNumber = plateNumber;
            CountryPlateId = countryPlateId;
            CardData = cardData;
        }

        #endregion

        #region Public Properties

        public Guid CustomerId { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public Guid CultureId { get; set; }
        public string PlateNumber { get; set; }
        public Guid CountryPlateId { get; set; }
        public CreditCardData CardData { get; set; }

        #endregion
    }

    /// <summary>
    ///     Response object for the 'Register' method
    /// </summary>
    public class RegisterResponse : ResponseBase
    {
        /// <summary>
        /// The constructor accepts the domain customer type, but the Customer property exposes the
        /// client Models.Customer type.
        /// </summary>
        public RegisterResponse(Flow.RaltaZo.Domain.Contacts.Customer customer, ValidationResult validationresult = null): base(validationresult)
        {
            // An explicit cast is needed because the parameter is the domain Customer type while
            // the property is the client model type.
            Customer = (Models.Customer)customer;
        }

        public Models.Customer Customer { get; set; }
    }
}
