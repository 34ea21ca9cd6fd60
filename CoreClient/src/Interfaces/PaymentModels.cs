using System;
using System.Collections.Generic;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Response object for the 'GetPaymentMethods' method
    /// </summary>
    public class GetPaymentMethodsResponse : ResponseBase
    {
        public GetPaymentMethodsResponse(List<PaymentMethod> paymentMethods, ValidationResult validationresult = null) : base(validationresult)
        {
            PaymentMethods = paymentMethods;
        }

        /// <summary>
        ///     All payment methods
        /// </summary>
        public List<PaymentMethod> PaymentMethods { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'LoadPaymentInfo' method
    /// </summary>
    public class LoadPaymentInfoResponse : ResponseBase
    {
        /// <summary>
        /// The payment screen reads cardData.PaymentMethod at once, so cardData must not be null;
        /// without a stored card its PaymentMethod is null.
        /// </summary>
        public LoadPaymentInfoResponse(CreditCardData cardData, ValidationResult validationresult = null) : base(validationresult)
        {
            CardData = cardData;
        }

        /// <summary>
        ///     The stored card of the signed-in user
        /// </summary>
        public CreditCardData CardData { get; private set; }
    }

    /// <summary>
    ///     Request object for the 'RegisterPayment' method: registers a card at the payment
    ///     provider
    /// </summary>
    public class RegisterPaymentRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'RegisterPaymentRequest' class
        /// </summary>
        /// <param name="customerId">The customer the card is registered for</param>
        /// <param name="cardType">The payment method of the card</param>
        /// <param name="cardNumber">The card number</param>
        /// <param name="expirationDate">The expiration date of the card</param>
        /// <param name="pspReferenceId">The reference to register the card under; may be null</param>
        /// <param name="ccv">The card's CCV code</param>
        /// <param name="updateCard">Whether the customer already holds a registered card</param>
        public RegisterPaymentRequest(Guid customerId, PaymentMethod cardType, string cardNumber, DateTime expirationDate, Guid? pspReferenceId, string ccv, bool updateCard)
        {
            CustomerId = customerId;
            CardType = cardType;
            CardNumber = cardNumber;
            ExpirationDate = expirationDate;
            PspReferenceId = pspReferenceId;
            CCV = ccv;
            UpdateCard = updateCard;
        }

        public Guid CustomerId { get; private set; }
        public PaymentMethod CardType { get; private set; }
        public string CardNumber { get; private set; }
        public DateTime ExpirationDate { get; private set; }
        public Guid? PspReferenceId { get; private set; }
        public string CCV { get; private set; }
        public bool UpdateCard { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'RegisterPayment' method
    /// </summary>
    public class RegisterPaymentResponse : ResponseBase
    {
        /// <summary>
        /// The values are null when the provider could not be asked.
        /// </summary>
        public RegisterPaymentResponse(string paymentToken, DateTime? paymentAuthorizationDate, string paymentAuthorizationTransaction,
            ValidationResult validationresult, Guid? pspReferenceId) : base(validationresult)
        {
            PaymentToken = paymentToken;
            PaymentAuthorizationDate = paymentAuthorizationDate;
            PaymentAuthorizationTransaction = paymentAuthorizationTransaction;
            PspReferenceId = pspReferenceId;
        }

        /// <summary>
        ///     The token the payment provider gave for the card
        /// </summary>
        public string PaymentToken { get; private set; }
        public DateTime? PaymentAuthorizationDate { get; private set; }
        public string PaymentAuthorizationTransaction { get; private set; }

        /// <summary>
        ///     The reference the card was registered under
        /// </summary>
        public Guid? PspReferenceId { get; private set; }
    }

    /// <summary>
    ///     Request object for the 'SavePaymentInfo' method: stores the registered card with the
    ///     customer
    /// </summary>
    public class SavePaymentInfoRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'SavePaymentInfoRequest' class
        /// </summary>
        public SavePaymentInfoRequest(Guid paymentMethodId, string cardholderName, string cardNumberMasked, DateTime expirationDate, string ccv,
            string paymentAuthorizationTransaction, DateTime paymentAuthorizationDate, Guid pspReferenceId, string paymentToken)
        {
            PaymentMethodId = paymentMethodId;
            CardholderName = cardholderName;
            CardNumberMasked = cardNumberMasked;
            ExpirationDate = expirationDate;
            CCV = ccv;
            PaymentAuthorizationTransaction = paymentAuthorizationTransaction;
            PaymentAuthorizationDate = paymentAuthorizationDate;
            PspReferenceId = pspReferenceId;
            PaymentToken = paymentToken;
        }

        public Guid PaymentMethodId { get; private set; }
        public string CardholderName { get; private set; }
        public string CardNumberMasked { get; private set; }
        public DateTime ExpirationDate { get; private set; }
        public string CCV { get; private set; }
        public string PaymentAuthorizationTransaction { get; private set; }
        public DateTime PaymentAuthorizationDate { get; private set; }
        public Guid PspReferenceId { get; private set; }
        public string PaymentToken { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'SavePaymentInfo' method
    /// </summary>
    public class SavePaymentInfoResponse : ResponseBase
    {
        public SavePaymentInfoResponse(ValidationResult validationresult = null) : base(validationresult)
        {
        }
    }
}
