namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;

    using Flow.RaltaZo.Domain.Validations;

    /// <summary>
    /// Class representing the response for the asynchronous method: SaveAddress
    /// </summary>
    public class CustomerRepositorySaveAddressResponse
    {
        /// <summary>
        /// The concurrency id returned by the save, which a caller passes into its next save
        /// request in place of the one it sent.
        /// </summary>
        private Guid _concurrencyId;

        /// <summary>
        /// Holds the outcome of validating the saved address; the concurrency id is meaningful for
        /// further saves only when this reports success.
        /// </summary>
        private ValidationResult _validationResult;

        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveAddressResponse class.
        /// </summary>
        public CustomerRepositorySaveAddressResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            // Both values are taken as given; neither is checked for null or an empty Guid here.
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }


    }

    /// <summary>
    /// Class representing the request for the asynchronous method: SaveCustomerState
    /// </summary>
    public class CustomerRepositorySaveCustomerStateRequest
    {
        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveCustomerStateRequest class.
        /// </summary>
        public CustomerRepositorySaveCustomerStateRequest(Guid customerStateId, Guid concurrencyId)
        {
            // Neither Guid is checked, so an empty customer state id reaches the repository
            // unchanged.
            _customerStateId = customerStateId;
            _concurrencyId = concurrencyId;
        }

        private Guid _customerStateId;
        /// <summary>
        /// Gets the customer state id.
        /// </summary>
        public Guid CustomerStateId
        {
            get
            {
                return _customerStateId;
            }
        }

        /// <summary>
        /// Carries the concurrency id the caller last received, so the save can detect that the
        /// record changed in between.
        /// </summary>
        private Guid _concurrencyId;
        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }
    }
    /// <summary>
    /// Class representing the response for the asynchronous method: SaveCustomerState
    /// </summary>
    public class CustomerRepositorySaveCustomerStateResponse
    {
        /// <summary>
        /// The concurrency id after the save, which replaces the one sent in the request for any
        /// later save.
        /// </summary>
        private Guid _concurrencyId;

        private ValidationResult _validationResult;

        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveCustomerStateResponse class.
        /// </summary>
        public CustomerRepositorySaveCustomerStateResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }


    }
    /// <summary>
    /// Class representing the request for the asynchronous method: SaveDefaultCulture
    /// </summary>
    public class CustomerRepositorySaveDefaultCultureRequest
    {
        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveDefaultCultureRequest class.
        /// </summary>
        public CustomerRepositorySaveDefaultCultureRequest(Guid cultureId, Guid concurrencyId)
        {
            // The culture and concurrency ids are stored without checks; an empty Guid is passed
            // on as is.
            _cultureId = cultureId;
            _concurrencyId = concurrencyId;
        }

        private Guid _cultureId;
        /// <summary>
        /// Gets the culture id.
        /// </summary>
        public Guid CultureId
        {
            get
            {
                return _cultureId;
            }
        }

        private Guid _concurrencyId;
        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }
    }
    /// <summary>
    /// Class representing the response for the asynchronous method: SaveDefaultCulture
    /// </summary>
    public class CustomerRepositorySaveDefaultCultureResponse
    {
        /// <summary>
        /// The concurrency id after the default culture is saved, to be sent with the next save of
        /// this customer.
        /// </summary>
        private Guid _concurrencyId;

        private ValidationResult _validationResult;

        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveDefaultCultureResponse class.
        /// </summary>
        public CustomerRepositorySaveDefaultCultureResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }


    }

    /// <summary>
    /// Class representing the request for the asynchronous method: SaveDetails
    /// </summary>
    public class CustomerRepositorySaveDetailsRequest
    {
        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveDetailsRequest class.
        /// </summary>
        public CustomerRepositorySaveDetailsRequest(Guid? titleId, string firstName, string lastName, Guid concurrencyId)
        {
            // Title id is nullable, so a request may carry no title; the names may be null or
            // empty and are not checked here.
            _titleId = titleId;
            _firstName = firstName;
            _lastName = lastName;
            _concurrencyId = concurrencyId;
        }

        private Guid? _titleId;
        /// <summary>
        /// Gets the title id.
        /// </summary>
        public Guid? TitleId
        {
            get
            {
                return _titleId;
            }
        }

        private string _firstName;
        /// <summary>
        /// Gets the first name.
        /// </summary>
        public string FirstName
        {
            get
            {
                return _firstName;
            }
        }

        private string _lastName;
        /// <summary>
        /// Gets the last name.
        /// </summary>
        public string LastName
        {
            get
            {
                return _lastName;
            }
        }

        /// <summary>
        /// The concurrency id the caller last received, compared by the save against the stored
        /// record.
        /// </summary>
        private Guid _concurrencyId;
        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }
    }
    /// <summary>
    /// Class representing the response for the asynchronous method: SavePaymentInfo
    /// </summary>
    public class CustomerRepositorySavePaymentInfoResponse
    {
        /// <summary>
        /// The concurrency id after the payment info is saved, to be used by the caller's next
        /// save.
        /// </summary>
        private Guid _concurrencyId;

        private ValidationResult _validationResult;

        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySavePaymentInfoResponse class.
        /// </summary>
        public CustomerRepositorySavePaymentInfoResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }


    }
    /// <summary>
    /// Class representing the response for the asynchronous method: SaveDetails
    /// </summary>
    public class CustomerRepositorySaveDetailsResponse
    {
        /// <summary>
        /// The concurrency id after the details are saved, to be sent with the next save of this
        /// customer.
        /// </summary>
        private Guid _concurrencyId;

        private ValidationResult _validationResult;

        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveDetailsResponse class.
        /// </summary>
        public CustomerRepositorySaveDetailsResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }


    }

    /// <summary>
    /// Class representing the request for the asynchronous method: SavePaymentInfo
    /// </summary>
    public class CustomerRepositorySavePaymentInfoRequest
    {
        /// <summary>
        /// Every value is stored as given; month and year are not range checked, and the
        /// timestamp's DateTimeKind is kept as the caller set it.
        /// </summary>
        public CustomerRepositorySavePaymentInfoRequest(Guid paymentMethodId, string creditcardHolderName, string creditcardMask, int expirationMonth, int expirationYear, string ccvCode, string payBoxTransactionId, DateTime payBoxTransactionTimestamp, Guid pspReferenceId, string pspToken)
        {
            _paymentMethodId = paymentMethodId;
            _creditcardHolderName = creditcardHolderName;
            _creditcardMask = creditcardMask;
            _expirationMonth = expirationMonth;
            _expirationYear = expirationYear;

            // The CCV is held as a plain string for the life of this object, exposed through
            // CreditcardCCV.
            _creditcardCCV = ccvCode;

            _payBoxTransactionId = payBoxTransactionId;
            // The timestamp is a non-nullable DateTime, so a caller without one must still supply
            // a value, such as default(DateTime).
            _payBoxTransactionTimestamp = payBoxTransactionTimestamp;

            // The PSP reference id is a non-nullable Guid, so an absent reference can only be
            // expressed as an empty Guid.
            _pspReferenceId = pspReferenceId;
            _pspToken = pspToken;

        }

        private Guid _paymentMethodId;
        /// <summary>
        /// Gets the payment method id.
        /// </summary>
        public Guid PaymentMethodId
        {
            get
            {
                return _paymentMethodId;
            }
        }

        private string _creditcardHolderName;
        /// <summary>
        /// Gets the credit card holder name.
        /// </summary>
        public string CreditcardHolderName
        {
            get
            {
                return _creditcardHolderName;
            }
        }

        private string _creditcardMask;
        /// <summary>
        /// Gets the credit card mask.
        /// </summary>
        public string CreditcardMask
        {
            get
            {
                return _creditcardMask;
            }
        }

        /// <summary>
        /// The month is a raw int with no 1 to 12 check in this class.
        /// </summary>
        private int _expirationMonth;
        /// <summary>
        /// Gets the expiration month.
        /// </summary>
        public int ExpirationMonth
        {
            get
            {
                return _expirationMonth;
            }
        }

        /// <summary>
        /// The year is a raw int; nothing here fixes whether it has two or four digits.
        /// </summary>
        private int _expirationYear;
        /// <summary>
        /// Gets the expiration year.
        /// </summary>
        public int ExpirationYear
        {
            get
            {
                return _expirationYear;
            }
        }

        private string _creditcardCCV;
        /// <summary>
        /// Gets the credit card CCV code.
        /// </summary>
        public string CreditcardCCV
        {
            get
            {
                return _creditcardCCV;
            }
        }

        private string _payBoxTransactionId;
        /// <summary>
        /// Gets the PayBox transaction id.
        /// </summary>
        public string PayBoxTransactionId
        {
            get
            {
                return _payBoxTransactionId;
            }
        }

        private DateTime _payBoxTransactionTimestamp;
        /// <summary>
        /// Gets the PayBox transaction timestamp.
        /// </summary>
        public DateTime PayBoxTransactionTimestamp
        {
            get
            {
                return _payBoxTransactionTimestamp;
            }
        }

        private Guid _pspReferenceId;
        /// <summary>
        /// Gets the PSP reference id.
        /// </summary>
        public Guid PspReferenceId
        {
            get
            {
                return _pspReferenceId;
            }
        }

        private string _pspToken;
        /// <summary>
        /// Gets the PSP token.
        /// </summary>
        public string PspToken
        {
            get
            {
                return _pspToken;
            }
        }
    }

    /// <summary>
    /// Class representing the request for the asynchronous method: Save
    /// </summary>
    public class CustomerRepositorySaveRequest
    {
        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveRequest class.
        /// </summary>
        public CustomerRepositorySaveRequest(Guid? titleId, string firstName, string lastName, string addressLine1, string addressLine2, string postalCode, string city, Guid? countryId, Guid cultureId, Guid concurrencyId)
        {
            // Title and country ids are nullable and may be left unset, while the culture and
            // concurrency ids always carry a Guid.
            _titleId = titleId;
            _firstName = firstName;
            _lastName = lastName;
            _addressLine1 = addressLine1;
            _addressLine2 = addressLine2;
            _postalCode = postalCode;
            _city = city;
            _countryId = countryId;
            _cultureId = cultureId;
            _concurrencyId = concurrencyId;
        }

        private Guid? _titleId;
        /// <summary>
        /// Gets the title id.
        /// </summary>
        public Guid? TitleId
        {
            get
            {
                return _titleId;
            }
        }

        private string _firstName;
        /// <summary>
        /// Gets the first name.
        /// </summary>
        public string FirstName
        {
            get
            {
                return _firstName;
            }
        }

        private string _lastName;
        /// <summary>
        /// Gets the last name.
        /// </summary>
        public string LastName
        {
            get
            {
                return _lastName;
            }
        }

        private string _addressLine1;
        /// <summary>
        /// Gets the first address line.
        /// </summary>
        public string AddressLine1
        {
            get
            {
                return _addressLine1;
            }
        }

        private string _addressLine2;
        /// <summary>
        /// Gets the second address line.
        /// </summary>
        public string AddressLine2
        {
            get
            {
                return _addressLine2;
            }
        }

        private string _postalCode;
        /// <summary>
        /// Gets the postal code.
        /// </summary>
        public string PostalCode
        {
            get
            {
                return _postalCode;
            }
        }

        private string _city;
        /// <summary>
        /// Gets the city.
        /// </summary>
        public string City
        {
            get
            {
                return _city;
            }
        }

        private Guid? _countryId;
        /// <summary>
        /// Gets the country id.
        /// </summary>
        public Guid? CountryId
        {
            get
            {
                return _countryId;
            }
        }

        private Guid _cultureId;
        /// <summary>
        /// Gets the culture id.
        /// </summary>
        public Guid CultureId
        {
            get
            {
                return _cultureId;
            }
        }

        private Guid _concurrencyId;
        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }
    }

    /// <summary>
    /// Class representing the response for the asynchronous method: Save
    /// </summary>
    public class CustomerRepositorySaveResponse
    {
        /// <summary>
        /// The concurrency id after the whole customer is saved, which replaces the one sent in the
        /// request.
        /// </summary>
        private Guid _concurrencyId;

        private ValidationResult _validationResult;

        /// <summary>
        /// Initializes a new instance of the CustomerRepositorySaveResponse class.
        /// </summary>
        public CustomerRepositorySaveResponse(Guid concurrencyId, ValidationResult validationResult)
        {
            _concurrencyId = concurrencyId;
            _validationResult = validationResult;
        }

        /// <summary>
        /// Gets the concurrency id.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return _concurrencyId;
            }
        }

        /// <summary>
        /// Gets the validation result.
        /// </summary>
        public ValidationResult ValidationResult
        {
            get
            {
                return _validationResult;
            }
        }


    }

}
