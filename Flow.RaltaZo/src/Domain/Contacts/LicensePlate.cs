/*
 * Represents one license plate owned by a customer: its number, the identifier of its country
 * plate and audit fields. It is serializable by data contract and observable through
 * PropertyChanged. Setters follow one rule: compare, store only on change, then notify through
 * OnPropertyChanged. Besides the CustomerId value it can carry a Customer object, but the two are
 * stored independently and nothing here keeps them in agreement. The identity sits in a
 * LicensePlateKey reached through LicensePlateId. PlateNumberFormatted stands apart from the rest:
 * it is serialized but its setter raises no event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// IsReference = true matters here because the Customer field can point to an object that other
    /// plates share. That customer is written once and restored as one instance.
    /// </summary>
    [DataContract(Name = "LicensePlate", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class LicensePlate : ILicensePlate, INotifyPropertyChanged
    {
        /// <summary>
        /// The serializer reads and writes these fields directly, so restoring a plate raises no
        /// PropertyChanged and runs no equality checks.
        /// </summary>
        [DataMember(Name = "Key")]
        private LicensePlateKey _key;
        [DataMember(Name = "CustomerId")]
    	private System.Guid _customerId;
    	[DataMember(Name = "CountryPlateId")]
    	private System.Guid _countryPlateId;
    	[DataMember(Name = "PlateNumber")]
    	private string _plateNumber;
    	[DataMember(Name = "CreatedOn")]
    	private System.DateTime _createdOn;
    	[DataMember(Name = "CreatedBy")]
    	private string _createdBy;
    	[DataMember(Name = "ModifiedOn")]
    	private System.Nullable<System.DateTime> _modifiedOn;
    	[DataMember(Name = "ModifiedBy")]
    	private string _modifiedBy;
    	[DataMember(Name = "ConcurrencyId")]
    	private System.Guid _concurrencyId;
    	/// <summary>
    	/// The linked Customer object is serialized with the plate. It stays null unless a
    	/// constructor or the Customer setter supplies one.
    	/// </summary>
    	[DataMember(Name = "Customer")]
    	private Customer _customer;
    
        /// <summary>
        /// Creates a key object so LicensePlateId can be used immediately. The customer link and
        /// all other fields stay at their defaults.
        /// </summary>
        public LicensePlate()
        {
            _key = new LicensePlateKey();
        }
        
        /// <summary>
        /// Sets _customer to null explicitly, so a plate built from plain values has only
        /// CustomerId and no linked object.
        /// </summary>
        public LicensePlate(LicensePlateKey key, System.Guid customerId, System.Guid countryPlateId, string plateNumber, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId)
        {
            _key = key;
            _customerId = customerId;
            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
            _customer = null;
        }
        
        /// <summary>
        /// Stores the given Customer alongside customerId without comparing them, so the object and
        /// the identifier can disagree if the caller passes mismatched values.
        /// </summary>
        public LicensePlate(LicensePlateKey key, System.Guid customerId, System.Guid countryPlateId, string plateNumber, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId, Customer customer)
        {
            _key = key;
            _customerId = customerId;
            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
            _customer = customer;
        }
        
        #region INotifyPropertyChanged
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion

        #region Properties

        /// <summary>
        /// Getter only: the key instance is fixed after construction, and identity changes go
        /// through LicensePlateId.
        /// </summary>
        public LicensePlateKey Key
        { 
            get { return _key; }
        }
        
        public System.Guid LicensePlateId
        {
            get { return this.Key.LicensePlateId; }
            set
            {
                if (this.Key.LicensePlateId == value)
                    return;
                
                // Mutates the shared key object in place, so Key reflects the new identifier as
                // well.
                this.Key.LicensePlateId = value;
                OnPropertyChanged();
            }
        }
        
        System.Guid ILicensePlate.CustomerId
        { 
            get { return _customerId; }
        }
        
        public System.Guid CustomerId
        { 
            get { return _customerId; }
            set
            {
                if (_customerId == value)
                    return;
                
                _customerId = value;
                OnPropertyChanged();
            }
        }
        
        System.Guid ILicensePlate.CountryPlateId
        { 
            get { return _countryPlateId; }
        }
        
        /// <summary>
        /// CountryPlateId is a bare identifier. There is no country plate object here to keep in
        /// step with it.
        /// </summary>
        public System.Guid CountryPlateId
        { 
            get { return _countryPlateId; }
            set
            {
                if (_countryPlateId == value)
                    return;
                
                _countryPlateId = value;
                OnPropertyChanged();
            }
        }
        
        string ILicensePlate.PlateNumber
        { 
            get { return _plateNumber; }
        }
        
        public string PlateNumber
        { 
            get { return _plateNumber; }
            set
            {
                // Ordinal, case-sensitive comparison: "ab12" to "AB12" counts as a change and
                // raises the event, and null to null does not.
                if (_plateNumber == value)
                    return;
                
                _plateNumber = value;
                OnPropertyChanged();
            }
        }
        
        System.DateTime ILicensePlate.CreatedOn
        { 
            get { return _createdOn; }
        }
        
        public System.DateTime CreatedOn
        { 
            get { return _createdOn; }
            set
            {
                if (_createdOn == value)
                    return;
                
                _createdOn = value;
                OnPropertyChanged();
            }
        }
        
        string ILicensePlate.CreatedBy
        { 
            get { return _createdBy; }
        }
        
        public string CreatedBy
        { 
            get { return _createdBy; }
            set
            {
                if (_createdBy == value)
                    return;
                
                _createdBy = value;
                OnPropertyChanged();
            }
        }
        
        System.Nullable<System.DateTime> ILicensePlate.ModifiedOn
        { 
            get { return _modifiedOn; }
        }
        
        public System.Nullable<System.DateTime> ModifiedOn
        { 
            get { return _modifiedOn; }
            set
            {
                // Nullable dates compare equal only when both are null or both hold the same
                // ticks. Anything else stores and notifies.
                if (_modifiedOn == value)
                    return;
                
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        
        string ILicensePlate.ModifiedBy
        { 
            get { return _modifiedBy; }
        }
        
        public string ModifiedBy
        { 
            get { return _modifiedBy; }
            set
            {
                if (_modifiedBy == value)
                    return;
                
                _modifiedBy = value;
                OnPropertyChanged();
            }
        }
        
        System.Guid ILicensePlate.ConcurrencyId
        { 
            get { return _concurrencyId; }
        }
        
        public System.Guid ConcurrencyId
        { 
            get { return _concurrencyId; }
            set
            {
                if (_concurrencyId == value)
                    return;
                
                _concurrencyId = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Setting Customer does not touch CustomerId, and setting CustomerId does not touch
        /// Customer. Callers that change one must update the other themselves.
        /// </summary>
        public Customer Customer
        { 
            get { return _customer; }
            set
            {
                if (_customer == value)
                    return;
                
                _customer = value;
                // The name is passed explicitly, and it is the same text CallerMemberName would
                // have supplied from this setter.
                OnPropertyChanged("Customer");
            }
        }
        
        /// <summary>
        /// Returns the stored Customer typed as ICustomer, so interface users see the same object
        /// as the public property.
        /// </summary>
        ICustomer ILicensePlate.Customer
        { 
            get { return _customer; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The compiler inserts the calling property's name when none is given, for example
        /// "PlateNumber" from the PlateNumber setter.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

        #region Added by User

        /// <summary>
        /// Serialized with the other members. No constructor assigns it, so it is null until set or
        /// deserialized.
        /// </summary>
        [DataMember(Name = "PlateNumberFormatted")]
        private string _plateNumberFormatted;
        public string PlateNumberFormatted
        {
            get { return _plateNumberFormatted; }
            // Unlike the other setters, this one stores unconditionally and raises no
            // PropertyChanged, so bound listeners are not told of changes here.
            set { _plateNumberFormatted = value; }
        }

        #endregion
    }
}
