/*
 * Customer is a data-contract entity that holds a customer's name, address, company,
 * payment-provider, credit card and audit data. DataContractSerializer reads and writes the
 * private fields directly, and IsReference keeps shared object identity across a graph. Because
 * that serializer does not run constructors, a deserialized instance takes its key from the data.
 * Each public setter compares the new value with the stored field and raises PropertyChanged only
 * on a real change, through OnPropertyChanged. The explicit ICustomer members are getter-only
 * views over the same fields, so code that holds only the interface can read but not change them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;


namespace Flow.RaltaZo.Domain.Contacts
{
	/// <summary>
	/// Customer data elements.
	/// </summary>
	[DataContract(Name = "Customer", Namespace="http://Flow.RaltaZo/Domain/Contacts", IsReference=true)]
    public class Customer : ICustomer, INotifyPropertyChanged
	{
		#region Variables

        /// <summary>
        /// Customer Key
        /// </summary>
        [DataMember(Name = "Key")]
        private CustomerKey _key;
        
		/// <summary>
		/// _cultureId
		/// </summary>
		[DataMember(Name = "CultureId")]
		private Guid _cultureId;
		/// <summary>
		/// _customerStateId
		/// </summary>
        [DataMember(Name = "CustomerStateId")]
		private Guid _customerStateId;
		/// <summary>
		/// _titleId
		/// </summary>
        [DataMember(Name = "TitleId")]
		private Guid? _titleId;
		/// <summary>
		/// _firstName
		/// </summary>
        [DataMember(Name = "FirstName")]
		private String _firstName;
		/// <summary>
		/// _lastName
		/// </summary>
        [DataMember(Name = "LastName")]
		private String _lastName;
		/// <summary>
		/// _addressLine1
		/// </summary>
        [DataMember(Name = "AddressLine1")]
		private String _addressLine1;
		/// <summary>
		/// _addressLine2
		/// </summary>
        [DataMember(Name = "AddressLine2")]
		private String _addressLine2;
		/// <summary>
		/// _postalCode
		/// </summary>
        [DataMember(Name = "PostalCode")]
		private String _postalCode;
		/// <summary>
		/// _city
		/// </summary>
        [DataMember(Name = "City")]
		private String _city;
		/// <summary>
		/// _countryId
		/// </summary>
        [DataMember(Name = "CountryId")]
		private Guid? _countryId;
		/// <summary>
		/// _companyName
		/// </summary>
        [DataMember(Name = "CompanyName")]
		private String _companyName;
		/// <summary>
		/// _vATNumber
		/// </summary>
        [DataMember(Name = "VATNumber")]
		private String _vATNumber;
		/// <summary>
		/// _pspToken
		/// </summary>
        [DataMember(Name = "PspToken")]
		private String _pspToken;
		/// <summary>
		/// _pspAuthorizationId
		/// </summary>
        [DataMember(Name = "PspAuthorizationId")]
		private String _pspAuthorizationId;
		/// <summary>
		/// _pspAuthorizationDate
		/// </summary>
        [DataMember(Name = "PspAuthorizationDate")]
		private DateTime? _pspAuthorizationDate;
		/// <summary>
		/// _pspReferenceId
		/// </summary>
        [DataMember(Name = "PspReferenceId")]
		private Guid? _pspReferenceId;
		/// <summary>
		/// _paymentMethodId
		/// </summary>
        [DataMember(Name = "PaymentMethodId")]
		private Guid? _paymentMethodId;
		/// <summary>
		/// _creditcardHolderName
		/// </summary>
        [DataMember(Name = "CreditcardHolderName")]
		private String _creditcardHolderName;
		/// <summary>
		/// _creditcardMask
		/// </summary>
        [DataMember(Name = "CreditcardMask")]
		private String _creditcardMask;
		/// <summary>
		/// _creditcardCCV
		/// </summary>
        [DataMember(Name = "CreditcardCCV")]
		private String _creditcardCCV;
		/// <summary>
		/// _creditcardExpiryDate
		/// </summary>
        [DataMember(Name = "CreditcardExpiryDate")]
		private DateTime? _creditcardExpiryDate;
		/// <summary>
		/// _userAccountId
		/// </summary>
        [DataMember(Name = "UserAccountId")]
		private Guid _userAccountId;
		/// <summary>
		/// _createdOn
		/// </summary>
        [DataMember(Name = "CreatedOn")]
		private DateTime _createdOn;
		/// <summary>
		/// _createdBy
		/// </summary>
        [DataMember(Name = "CreatedBy")]
		private String _createdBy;
		/// <summary>
		/// _modifiedOn
		/// </summary>
        [DataMember(Name = "ModifiedOn")]
		private DateTime? _modifiedOn;
		/// <summary>
		/// _modifiedBy
		/// </summary>
        [DataMember(Name = "ModifiedBy")]
		private String _modifiedBy;
		/// <summary>
		/// _concurrencyId
		/// </summary>
        [DataMember(Name = "ConcurrencyId")]
		private Guid _concurrencyId;

        /// <summary>
        /// Neither this list nor _culture is set by any constructor, so both stay null until
        /// assigned or deserialized. Their properties raise no change notification.
        /// </summary>
        [DataMember(Name = "ParkingSessions")]
        private List<ParkingSession> _parkingSessions;

        /// <summary>
        /// Serialized object graph for the customer's culture, kept apart from the _cultureId
        /// value.
        /// </summary>
        [DataMember(Name = "Culture")]
        private Culture _culture;
		#endregion
        
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="Customer"/> class.
        /// </summary>
        public Customer()
        {
            // Creating an empty key here lets the CustomerId getter and setter dereference Key
            // without failing. All other fields keep their default values.
            _key = new CustomerKey();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Customer"/> class.
        /// </summary>
        public Customer(
                CustomerKey key,
                 Guid cultureId,
                 Guid customerStateId,
                 Guid? titleId,
                 String firstName,
                 String lastName,
                 String addressLine1,
                 String addressLine2,
                 String postalCode,
                 String city,
                 Guid? countryId,
                 String companyName,
                 String vATNumber,
                 String pspToken,
                 String pspAuthorizationId,
                 DateTime? pspAuthorizationDate,
                 Guid? pspReferenceId,
                 Guid? paymentMethodId,
                 String creditcardHolderName,
                 String creditcardMask,
                 String creditcardCCV,
                 DateTime? creditcardExpiryDate,
                 Guid userAccountId,
                 DateTime createdOn,
                 String createdBy,
                 DateTime? modifiedOn,
                 String modifiedBy,
                 Guid concurrencyId)
        {
            // Fields are assigned directly, not through the setters, so construction raises no
            // PropertyChanged. The key is stored as given, and a null key makes CustomerId throw
            // when it dereferences Key.
            _key = key;
            _cultureId = cultureId;
            _customerStateId = customerStateId;
            _titleId = titleId;
            _firstName = firstName;
            _lastName = lastName;
            _addressLine1 = addressLine1;
            _addressLine2 = addressLine2;
            _postalCode = postalCode;
            _city = city;
            _countryId = countryId;
            _companyName = companyName;
            _vATNumber = vATNumber;
            _pspToken = pspToken;
            _pspAuthorizationId = pspAuthorizationId;
            _pspAuthorizationDate = pspAuthorizationDate;
            _pspReferenceId = pspReferenceId;
            _paymentMethodId = paymentMethodId;
            _creditcardHolderName = creditcardHolderName;
            _creditcardMask = creditcardMask;
            _creditcardCCV = creditcardCCV;
            _creditcardExpiryDate = creditcardExpiryDate;
            _userAccountId = userAccountId;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
        }
        

	    /// <summary>
	    /// Initializes a new instance of the <see cref="Customer"/> class.
	    /// </summary>
	    public Customer(
            Guid customerId,
            Guid cultureId,
            Guid customerStateId,
            Guid userAccountId,
            DateTime createdOn,
            String createdBy,
            Guid concurrencyId
	        )
	    {
	        // The key is built from the id. The optional fields (title, names, address, payment
	        // and card data, modification audit) stay null here.
	        _key = new CustomerKey(customerId);
	        _cultureId = cultureId;
	        _customerStateId = customerStateId;
	        _userAccountId = userAccountId;
	        _createdOn = createdOn;
	        _createdBy = createdBy;
	        _concurrencyId = concurrencyId;
        }


        #endregion

        #region Methods

        /// <summary>
        /// Use this event handler call action when a property has changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Key
        /// </summary>
        public CustomerKey Key
        {
            // Key has no setter, so the identity changes only through CustomerId. That setter
            // mutates this same CustomerKey object, and any other holder of the instance sees the
            // new id.
            get { return _key; }
        }

        /// <summary>
        /// CustomerId
        /// </summary>
        public Guid CustomerId
        {
            get { return Key.CustomerId; }
            set
            {
                // The equality guard keeps a repeated assignment silent. CallerMemberName reports
                // the change as "CustomerId".
                if(Key.CustomerId == value) { return; }
                Key.CustomerId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// CultureId
        /// </summary>
        Guid ICustomer.CultureId { get { return _cultureId; } }

		/// <summary>
		/// Every setter below follows one pattern: return early when the value is unchanged,
		/// otherwise store it and notify. For example, assigning the value CultureId already holds
		/// raises nothing, while a different value raises PropertyChanged with the name
		/// "CultureId".
		/// </summary>
		public Guid CultureId
		{
            get { return _cultureId; }
			set
			{
				if(_cultureId == value) { return; }
				_cultureId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CustomerStateId
        /// </summary>
        Guid ICustomer.CustomerStateId { get { return _customerStateId; } }

		public Guid CustomerStateId
		{
            get { return _customerStateId; }
			set
			{
				if(_customerStateId == value) { return; }
				_customerStateId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// TitleId
        /// </summary>
        Guid? ICustomer.TitleId { get { return _titleId; } }

		public Guid? TitleId
		{
            get { return _titleId; }
			set
			{
				// Equality on Guid? treats two nulls as equal, so setting null over null raises
				// nothing. Going from null to a value, or back, counts as a change.
				if(_titleId == value) { return; }
				_titleId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// FirstName
        /// </summary>
        String ICustomer.FirstName { get { return _firstName; } }

		public String FirstName
		{
            get { return _firstName; }
			set
			{
				// String == compares characters, so assigning a different instance with the same
				// text neither stores it nor notifies.
				if(_firstName == value) { return; }
				_firstName = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// LastName
        /// </summary>
        String ICustomer.LastName { get { return _lastName; } }

		public String LastName
		{
            get { return _lastName; }
			set
			{
				if(_lastName == value) { return; }
				_lastName = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// AddressLine1
        /// </summary>
        String ICustomer.AddressLine1 { get { return _addressLine1; } }

		public String AddressLine1
		{
            get { return _addressLine1; }
			set
			{
				if(_addressLine1 == value) { return; }
				_addressLine1 = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// AddressLine2
        /// </summary>
        String ICustomer.AddressLine2 { get { return _addressLine2; } }

		public String AddressLine2
		{
            get { return _addressLine2; }
			set
			{
				if(_addressLine2 == value) { return; }
				_addressLine2 = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// PostalCode
        /// </summary>
        String ICustomer.PostalCode { get { return _postalCode; } }

		public String PostalCode
		{
            get { return _postalCode; }
			set
			{
				if(_postalCode == value) { return; }
				_postalCode = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// City
        /// </summary>
        String ICustomer.City { get { return _city; } }

		public String City
		{
            get { return _city; }
			set
			{
				if(_city == value) { return; }
				_city = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CountryId
        /// </summary>
        Guid? ICustomer.CountryId { get { return _countryId; } }

		public Guid? CountryId
		{
            get { return _countryId; }
			set
			{
				if(_countryId == value) { return; }
				_countryId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CompanyName
        /// </summary>
        String ICustomer.CompanyName { get { return _companyName; } }

		public String CompanyName
		{
            get { return _companyName; }
			set
			{
				if(_companyName == value) { return; }
				_companyName = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// VATNumber
        /// </summary>
        String ICustomer.VATNumber { get { return _vATNumber; } }

		public String VATNumber
		{
            get { return _vATNumber; }
			set
			{
				if(_vATNumber == value) { return; }
				_vATNumber = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// PspToken
        /// </summary>
        String ICustomer.PspToken { get { return _pspToken; } }

		public String PspToken
		{
            get { return _pspToken; }
			set
			{
				if(_pspToken == value) { return; }
				_pspToken = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// PspAuthorizationId
        /// </summary>
        String ICustomer.PspAuthorizationId { get { return _pspAuthorizationId; } }

		public String PspAuthorizationId
		{
            get { return _pspAuthorizationId; }
			set
			{
				if(_pspAuthorizationId == value) { return; }
				_pspAuthorizationId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// PspAuthorizationDate
        /// </summary>
        DateTime? ICustomer.PspAuthorizationDate { get { return _pspAuthorizationDate; } }

		public DateTime? PspAuthorizationDate
		{
            get { return _pspAuthorizationDate; }
			set
			{
				// Equality on DateTime compares ticks and ignores Kind. A value that differs only
				// in Kind is therefore not stored and raises no event.
				if(_pspAuthorizationDate == value) { return; }
				_pspAuthorizationDate = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// PspReferenceId
        /// </summary>
        Guid? ICustomer.PspReferenceId { get { return _pspReferenceId; } }

		public Guid? PspReferenceId
		{
            get { return _pspReferenceId; }
			set
			{
				if(_pspReferenceId == value) { return; }
				_pspReferenceId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// PaymentMethodId
        /// </summary>
        Guid? ICustomer.PaymentMethodId { get { return _paymentMethodId; } }

		public Guid? PaymentMethodId
		{
            get { return _paymentMethodId; }
			set
			{
				if(_paymentMethodId == value) { return; }
				_paymentMethodId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CreditcardHolderName
        /// </summary>
        String ICustomer.CreditcardHolderName { get { return _creditcardHolderName; } }

		public String CreditcardHolderName
		{
            get { return _creditcardHolderName; }
			set
			{
				if(_creditcardHolderName == value) { return; }
				_creditcardHolderName = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CreditcardMask
        /// </summary>
        String ICustomer.CreditcardMask { get { return _creditcardMask; } }

		public String CreditcardMask
		{
            get { return _creditcardMask; }
			set
			{
				if(_creditcardMask == value) { return; }
				_creditcardMask = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CreditcardCCV
        /// </summary>
        String ICustomer.CreditcardCCV { get { return _creditcardCCV; } }

		public String CreditcardCCV
		{
            get { return _creditcardCCV; }
			set
			{
				if(_creditcardCCV == value) { return; }
				_creditcardCCV = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CreditcardExpiryDate
        /// </summary>
        DateTime? ICustomer.CreditcardExpiryDate { get { return _creditcardExpiryDate; } }

		public DateTime? CreditcardExpiryDate
		{
            get { return _creditcardExpiryDate; }
			set
			{
				if(_creditcardExpiryDate == value) { return; }
				_creditcardExpiryDate = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// UserAccountId
        /// </summary>
        Guid ICustomer.UserAccountId { get { return _userAccountId; } }

		public Guid UserAccountId
		{
            get { return _userAccountId; }
			set
			{
				if(_userAccountId == value) { return; }
				_userAccountId = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CreatedOn
        /// </summary>
        DateTime ICustomer.CreatedOn { get { return _createdOn; } }

		public DateTime CreatedOn
		{
            get { return _createdOn; }
			set
			{
				// CreatedOn is not nullable, unlike ModifiedOn, so it always carries a value, even
				// the default one.
				if(_createdOn == value) { return; }
				_createdOn = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// CreatedBy
        /// </summary>
        String ICustomer.CreatedBy { get { return _createdBy; } }

		public String CreatedBy
		{
            get { return _createdBy; }
			set
			{
				if(_createdBy == value) { return; }
				_createdBy = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// ModifiedOn
        /// </summary>
        DateTime? ICustomer.ModifiedOn { get { return _modifiedOn; } }

		public DateTime? ModifiedOn
		{
            get { return _modifiedOn; }
			set
			{
				if(_modifiedOn == value) { return; }
				_modifiedOn = value;
				OnPropertyChanged();
			}
		}

        /// <summary>
        /// ModifiedBy
        /// </summary>
        String ICustomer.ModifiedBy { get { return _modifiedBy; } }

        public String ModifiedBy
        {
            get { return _modifiedBy; }
            set
            {
                if (_modifiedBy == value) { return; }
                _modifiedBy = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ConcurrencyId
        /// </summary>
        Guid ICustomer.ConcurrencyId { get { return _concurrencyId; } }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
            set
            {
                // ConcurrencyId is stored and notified like the other fields, and this class does
                // not change it on its own.
                if (_concurrencyId == value) { return; }
                _concurrencyId = value;
                OnPropertyChanged();
            }
        }


	    /// <summary>
	    /// Use this method to call an action whenever a property is changed. The change can be observed using the PropertyChanged event.
	    /// </summary>
        /// <param name="property">Property Name</param>
	    protected void OnPropertyChanged([CallerMemberName] string property = null)
	    {
	        // Copying the delegate to a local means a subscriber removed on another thread between
	        // the check and the call cannot cause a null invocation. With no subscribers, nothing
	        // happens. The name comes from CallerMemberName, so a call from a setter passes that
	        // property's name.
	        var handler = PropertyChanged;
	        if (handler != null) handler(this, new PropertyChangedEventArgs(property));
	    }
        
	    /// <summary>
        /// Gets the full name.
	    /// </summary>
	    public string FullName
        {
            // The last name comes first, with one space between. For example, LastName "L" and
            // FirstName "F" give "L F". String.Format writes a null argument as empty, so a null
            // FirstName gives "L " with a trailing space.
            get { return String.Format("{0} {1}", LastName, FirstName); }
	    }

        /// <summary>
        /// The list is exposed by reference and replaced without notification, so changes to its
        /// contents are not reported through PropertyChanged.
        /// </summary>
        public List<ParkingSession> ParkingSessions
        {
            get { return _parkingSessions;}
            set{ _parkingSessions = value;}
        }

        /// <summary>
        /// Covariance of IEnumerable lets the same list be returned as IParkingSession items
        /// without copying, so interface users see later changes. It is null when no list was set.
        /// </summary>
        IEnumerable<IParkingSession> ICustomer.ParkingSessions { get { return _parkingSessions; } }

        /// <summary>
        /// Culture is a plain property: it raises no change event and is not kept in step with
        /// CultureId.
        /// </summary>
        public Culture Culture
        {
            get { return _culture; }
            set { _culture = value; }
        }

        /// <summary>
        /// Returns the same Culture object through its interface type, or null when unset.
        /// </summary>
        ICulture ICustomer.Culture { get { return _culture; } }

        /// <summary>
        /// Moves the customer to the given state's id, unless the customer is already in
        /// RegistrationComplete, in which case the call does nothing and the state stays fixed.
        /// </summary>
        public void SetCustomerState(ICustomerState state)
        {
            // The current state is checked before state is touched. A null state therefore goes
            // unnoticed once registration is complete, but throws otherwise. The assignment goes
            // through the setter, so PropertyChanged is raised only when the id actually differs.
            if (CustomerStateId != CustomerStates.RegistrationComplete.Key.CustomerStateId)
                CustomerStateId = state.Key.CustomerStateId;
        }

	    /// <summary>
	    /// Decides card expiry by month. currentDate is cut back to midnight on the first day of
	    /// its month, and the card counts as expired when that moment is on or after the stored
	    /// expiry date.
	    /// </summary>
	    public bool IsExpired(DateTime currentDate)
	    {
	        // Worked case: an expiry stored as the first day of month M makes any current date
	        // within M count as expired, because the two are equal. An expiry stored as the last
	        // day of M lets dates within M pass, because the first of M is earlier, and expires
	        // from the first of M+1.
	        if (CreditcardExpiryDate != null)
	            return new DateTime(currentDate.Year, currentDate.Month, 1) >= CreditcardExpiryDate;
	        // A card without an expiry date never counts as expired.
	        return false;
	    }
	    #endregion

    }
}
