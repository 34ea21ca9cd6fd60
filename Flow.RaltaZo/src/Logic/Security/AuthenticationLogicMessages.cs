/*
 * Immutable message objects carry data for the authentication logic's Logon, Register, Logoff and
 * CheckClaim operations. Each stores its constructor arguments in readonly fields and exposes them
 * through getter-only properties, so no value can change after construction. The register request
 * is the only type with derived state: its two flags inspect the optional plate and payment fields
 * to report whether a complete group was supplied. The logoff and check-claim responses hold no
 * data at all.
 */
namespace Flow.RaltaZo.Logic.Security
{
    using System;

    using Flow.RaltaZo.Domain.Contacts;
    using Flow.RaltaZo.Domain.Security;
    using Flow.RaltaZo.Domain.Validations;

    /// <summary>
    /// Class representing the response for the Logon method
    /// </summary>
    public class AuthenticationLogicLogonResponse
    {
        private readonly IPrincipal _principal;
        private readonly ValidationResult _validationResult;
        private readonly AuthenticationResult _authenticationResult;

        /// <summary>
        /// All three arguments are stored exactly as given with no null check, so a null principal,
        /// validation result or authentication result passes straight through to the matching
        /// property.
        /// </summary>
        public AuthenticationLogicLogonResponse(IPrincipal principal, ValidationResult validationResult, AuthenticationResult authenticationResult)
        {
            _principal = principal;
            _validationResult = validationResult;
            _authenticationResult = authenticationResult;
        }

        public IPrincipal Principal
        {
            get
            {
                return _principal;
            }
        }

        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }

        public AuthenticationResult AuthenticationResult
        {
            get
            {
                return _authenticationResult;
            }
        }
    }

    /// <summary>
    /// Class representing the request for the Register method
    /// </summary>
    public class AuthenticationLogicRegisterRequest
    {
        /// <summary>
        /// Short form for a registration without plate or payment data: every optional field keeps
        /// its default of null, so both HasLicensePlate and HasCreditCardInfo return false for a
        /// request built this way.
        /// </summary>
        public AuthenticationLogicRegisterRequest(Guid customerId, string email, string password, Guid cultureId)
        {
            _customerId = customerId;
            _email = email;
            _password = password;
            _cultureId = cultureId;
        }

        /// <summary>
        /// Full form: each optional value may be null and nothing here rejects a partly filled
        /// group, so a request can carry a plate but incomplete card data. Whether a group counts
        /// as supplied is decided only by the two flag properties below.
        /// </summary>
        public AuthenticationLogicRegisterRequest(
            Guid customerId, string email, string password, Guid cultureId,
            Guid? countryPlateId, string plateNumber, Guid? paymentMethodId, string cardHolderName, string creditcardMask, string creditcardCcv, DateTime? creditcardExpiryDate, DateTime? pspAuthorizationDate, string pspAuthorizationTransactionId, string pspToken, Guid? pspReferenceId)
        {
            _customerId = customerId;
            _email = email;
            _password = password;
            _cultureId = cultureId;

            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;

            _paymentMethodId = paymentMethodId;
            _cardHolderName = cardHolderName;
            _creditcardMask = creditcardMask;
            _creditcardCcv = creditcardCcv;
            _creditcardExpiryDate = creditcardExpiryDate;

            _pspAuthorizationDate = pspAuthorizationDate;
            _pspAuthorizationTransactionId = pspAuthorizationTransactionId;
            _pspToken = pspToken;
            _pspReferenceId = pspReferenceId;
        }

        /// <summary>
        /// Non-nullable, so it always holds a value, but Guid.Empty is accepted because the
        /// constructors perform no check.
        /// </summary>
        private readonly Guid _customerId;

        public Guid CustomerId
        {
            get
            {
                return _customerId;
            }
        }

        private readonly string _email;

        public string Email
        {
            get
            {
                return _email;
            }
        }

        private readonly string _password;

        public string Password
        {
            get
            {
                return _password;
            }
        }

        private readonly Guid _cultureId;

        public Guid CultureId
        {
            get
            {
                return _cultureId;
            }
        }

        /// <summary>
        /// Both parts are required. For example, a CountryPlateId with an empty PlateNumber gives
        /// false, and a PlateNumber of "AB-123" with a null CountryPlateId also gives false. A
        /// plate number made only of spaces counts as present, because the test is IsNullOrEmpty
        /// rather than IsNullOrWhiteSpace.
        /// </summary>
        public bool HasLicensePlate
        {
            get
            {
                return this.CountryPlateId.HasValue && !string.IsNullOrEmpty(this.PlateNumber);
            }
        }

        private readonly Guid? _countryPlateId;

        public Guid? CountryPlateId
        {
            get
            {
                return _countryPlateId;
            }
        }

        private readonly string _plateNumber;

        public string PlateNumber
        {
            get
            {
                return _plateNumber;
            }
        }

        /// <summary>
        /// All eight conditions must hold at once, so a single missing value, such as a null
        /// PspToken while every other field is set, makes the result false. As with the plate
        /// check, strings containing only whitespace still pass.
        /// </summary>
        public bool HasCreditCardInfo
        {
            get
            {
                // PspReferenceId is not part of this check, so it may be null even when this is
                // true.
                return this.PaymentMethodId.HasValue && !string.IsNullOrEmpty(this.CardHolderName) && !string.IsNullOrEmpty(this.CreditcardMask) && !string.IsNullOrEmpty(this.CreditcardCcv) && this.CreditcardExpiryDate.HasValue
                    && this.PspAuthorizationDate.HasValue && !string.IsNullOrEmpty(this.PspAuthorizationTransactionId) && !string.IsNullOrEmpty(this.PspToken);
            }
        }

        private readonly Guid? _paymentMethodId;

        public Guid? PaymentMethodId
        {
            get
            {
                return _paymentMethodId;
            }
        }

        private readonly string _cardHolderName;

        public string CardHolderName
        {
            get
            {
                return _cardHolderName;
            }
        }

        private readonly string _creditcardMask;

        public string CreditcardMask
        {
            get
            {
                return _creditcardMask;
            }
        }

        private readonly string _creditcardCcv;

        public string CreditcardCcv
        {
            get
            {
                return _creditcardCcv;
            }
        }

        /// <summary>
        /// Expiry is held as a full nullable date. Nothing here restricts its day or time part, and
        /// only its presence is tested by HasCreditCardInfo.
        /// </summary>
        private readonly DateTime? _creditcardExpiryDate;

        public DateTime? CreditcardExpiryDate
        {
            get
            {
                return _creditcardExpiryDate;
            }
        }

        /// <summary>
        /// Only presence is tested by HasCreditCardInfo, so any date value, past or future,
        /// satisfies the check.
        /// </summary>
        private readonly DateTime? _pspAuthorizationDate;

        public DateTime? PspAuthorizationDate
        {
            get
            {
                return _pspAuthorizationDate;
            }
        }

        private readonly string _pspAuthorizationTransactionId;

        public string PspAuthorizationTransactionId
        {
            get
            {
                return _pspAuthorizationTransactionId;
            }
        }

        private readonly string _pspToken;

        public string PspToken
        {
            get
            {
                return _pspToken;
            }
        }

        private readonly Guid? _pspReferenceId;

        public Guid? PspReferenceId
        {
            get
            {
                return _pspReferenceId;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the Register method
    /// </summary>
    public class AuthenticationLogicRegisterResponse
    {
        /// <summary>
        /// The customer and the validation result are stored as given and are not checked against
        /// each other, so both may be set, or either may be null.
        /// </summary>
        public AuthenticationLogicRegisterResponse(Customer customer, ValidationResult validationResult)
        {
            _customer = customer;
            _validationResult = validationResult;
        }

        private readonly Customer _customer;

        public Customer Customer
        {
            get
            {
                return _customer;
            }
        }

        private readonly ValidationResult _validationResult;

        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the Logoff method
    /// </summary>
    public class AuthenticationLogicLogoffResponse
    {
        /// <summary>
        /// Has no fields, so every instance is interchangeable; only the type is meaningful to a
        /// caller.
        /// </summary>
        public AuthenticationLogicLogoffResponse()
        {
        }
    }

    /// <summary>
    /// Class representing the response for the CheckClaim method
    /// </summary>
    public class AuthenticationLogicCheckClaimResponse
    {
        /// <summary>
        /// Like the logoff response, this type has no state, so all instances are equivalent.
        /// </summary>
        public AuthenticationLogicCheckClaimResponse()
        {
        }
    }
}
