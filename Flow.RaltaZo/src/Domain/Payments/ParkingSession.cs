/*
 * Holds one parking session as a serializable record: plate, timing, location and tariff
 * identifiers, seven optional money values, audit stamps and a concurrency identifier. Values
 * arrive in one of three ways. The full constructor and the data contract serializer write the
 * private fields directly and raise no change events. The public setters store a new value and
 * raise PropertyChanged only when the value actually differs. Each explicit IParkingSession member
 * is a getter-only view over the same field, so interface consumers read current values but cannot
 * change them. The session id is the one value not kept in a field; it lives inside the Key
 * object.
 */
#pragma warning disable 1591

namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the serializer keep object identity: an instance reached twice in one
    /// graph is written once and restored as a single shared object, and cycles through it are
    /// allowed. The serializer fills the DataMember fields without running either constructor, so a
    /// deserialized instance gets its key only from the serialized Key member.
    /// </summary>
    [DataContract(Name = "ParkingSession", Namespace="http://Flow.RaltaZo/Domain/Payments", IsReference=true)]
    public class ParkingSession : IParkingSession, INotifyPropertyChanged
    {
        /// <summary>
        /// The key object carries ParkingSessionId; ParkingSessionId reads and writes through it,
        /// and because the setter assigns into Key.ParkingSessionId, the key must be a reference
        /// type shared with whoever supplied it.
        /// </summary>
        [DataMember(Name = "Key")]
        private ParkingSessionKey _key;
        
        [DataMember(Name = "CustomerId")]
        private Guid _customerId;
        
        [DataMember(Name = "CountryPlateId")]
        private Guid _countryPlateId;
        
        [DataMember(Name = "PlateNumber")]
        private string _plateNumber;
        
        /// <summary>
        /// Stored independently of _plateNumber; nothing in this class keeps the raw and formatted
        /// plate in step when one of them changes.
        /// </summary>
        [DataMember(Name = "PlateNumberFormatted")]
        private string _plateNumberFormatted;
        
        [DataMember(Name = "SessionStart")]
        private DateTime _sessionStart;
        
        /// <summary>
        /// No member here compares this with _sessionStart, so a maximum earlier than the start is
        /// stored as given.
        /// </summary>
        [DataMember(Name = "MaxSessionTime")]
        private DateTime _maxSessionTime;
        
        [DataMember(Name = "ParkingSessionOriginId")]
        private Guid _parkingSessionOriginId;
        
        [DataMember(Name = "TariffPlanId")]
        private Guid _tariffPlanId;
        
        [DataMember(Name = "ParkingOperatorId")]
        private Guid _parkingOperatorId;
        
        [DataMember(Name = "CountryId")]
        private Guid _countryId;
        
        [DataMember(Name = "CityId")]
        private Guid _cityId;
        
        [DataMember(Name = "ParkingZoneId")]
        private Guid _parkingZoneId;
        
        [DataMember(Name = "ParkingMeterId")]
        private Guid _parkingMeterId;
        
        /// <summary>
        /// All seven money values are nullable, so null (not set) stays distinct from 0; no member
        /// here derives one of them from the others, and each changes only through its own setter
        /// or the constructor.
        /// </summary>
        [DataMember(Name = "TotalAmountTaxExcl")]
        private Decimal? _totalAmountTaxExcl;
        
        [DataMember(Name = "TaxPercentageAmount")]
        private Decimal? _taxPercentageAmount;
        
        [DataMember(Name = "TaxAmount")]
        private Decimal? _taxAmount;
        
        [DataMember(Name = "TotalMarginTaxExcl")]
        private Decimal? _totalMarginTaxExcl;
        
        [DataMember(Name = "TaxPercentageMargin")]
        private Decimal? _taxPercentageMargin;
        
        [DataMember(Name = "TaxMargin")]
        private Decimal? _taxMargin;
        
        [DataMember(Name = "TotalTaxIncl")]
        private Decimal? _totalTaxIncl;
        
        [DataMember(Name = "CreatedOn")]
        private DateTime _createdOn;
        
        [DataMember(Name = "CreatedBy")]
        private string _createdBy;
        
        /// <summary>
        /// ModifiedOn and ModifiedBy are not touched by the other setters, so editing any property
        /// leaves these audit values as they were until they are set explicitly.
        /// </summary>
        [DataMember(Name = "ModifiedOn")]
        private DateTime? _modifiedOn;
        
        [DataMember(Name = "ModifiedBy")]
        private string _modifiedBy;

        [DataMember(Name = "ConcurrencyId")]
        private Guid _concurrencyId;
        
        /// <summary>
        /// Initializes a new instance of the ParkingSession class.
        /// </summary>
        public ParkingSession()
        {
            // Gives a new instance an empty key so ParkingSessionId can be read and set at once
            // without dereferencing null.
            _key = new ParkingSessionKey();
        }
        
        /// <summary>
        /// Initializes a new instance of the ParkingSession class.
        /// </summary>
        public ParkingSession(ParkingSessionKey key, Guid customerId, Guid countryPlateId, string plateNumber, string plateNumberFormatted, DateTime sessionStart, DateTime maxSessionTime, Guid parkingSessionOriginId, Guid tariffPlanId, Guid parkingOperatorId, Guid countryId, Guid cityId, Guid parkingZoneId, Guid parkingMeterId, Decimal? totalAmountTaxExcl, Decimal? taxPercentageAmount, Decimal? taxAmount, Decimal? totalMarginTaxExcl, Decimal? taxPercentageMargin, Decimal? taxMargin, Decimal? totalTaxIncl, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId)
        {
            // Assigns fields directly rather than through the setters, so building a fully
            // populated session raises no PropertyChanged events. The key reference is kept as
            // passed: a later ParkingSessionId change here shows up in the caller's key object,
            // and a null key makes ParkingSessionId throw NullReferenceException on first use.
            _key = key;
            _customerId = customerId;
            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;
            _plateNumberFormatted = plateNumberFormatted;
            _sessionStart = sessionStart;
            _maxSessionTime = maxSessionTime;
            _parkingSessionOriginId = parkingSessionOriginId;
            _tariffPlanId = tariffPlanId;
            _parkingOperatorId = parkingOperatorId;
            _countryId = countryId;
            _cityId = cityId;
            _parkingZoneId = parkingZoneId;
            _parkingMeterId = parkingMeterId;
            _totalAmountTaxExcl = totalAmountTaxExcl;
            _taxPercentageAmount = taxPercentageAmount;
            _taxAmount = taxAmount;
            _totalMarginTaxExcl = totalMarginTaxExcl;
            _taxPercentageMargin = taxPercentageMargin;
            _taxMargin = taxMargin;
            _totalTaxIncl = totalTaxIncl;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
        }

        /// <summary>
        /// PropertyChangedEvent
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Getter only, so the key object can be replaced only by the full constructor or by
        /// deserialization; its contents can still change through ParkingSessionId.
        /// </summary>
        public ParkingSessionKey Key
        {
            get
            {
                return _key;
            }
        }

        public Guid ParkingSessionId
        {
            get { return Key.ParkingSessionId; }
            set
            {
                // Reads and compares through the key object. A change made directly on that key
                // elsewhere updates the value seen here but raises no event, because only this
                // setter calls OnPropertyChanged.
                if (Key.ParkingSessionId == value)
                {
                    return;
                }

                Key.ParkingSessionId = value;
                // No argument is passed; CallerMemberName supplies "ParkingSessionId" as the
                // changed property name.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Explicit interface getter reading the same field as the public CustomerId, so both views
        /// always agree and the interface offers no setter.
        /// </summary>
        Guid IParkingSession.CustomerId
        {
            get { return _customerId; }
        }
        
        public Guid CustomerId
        {
            get { return _customerId; }
            set
            {
                // Guards against redundant notifications: setting the same Guid twice in a row
                // updates nothing on the second call and raises one event in total.
                if (_customerId == value)
                {
                    return;
                }
                
                _customerId = value;
                // Raised after the field is written, so a handler that reads CustomerId during the
                // event sees the new value.
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.CountryPlateId
        {
            get { return _countryPlateId; }
        }
        
        public Guid CountryPlateId
        {
            get { return _countryPlateId; }
            set
            {
                if (_countryPlateId == value)
                {
                    return;
                }
                
                _countryPlateId = value;
                OnPropertyChanged();
            }
        }
        
        string IParkingSession.PlateNumber
        {
            get { return _plateNumber; }
        }
        
        public string PlateNumber
        {
            get { return _plateNumber; }
            set
            {
                // String == compares contents ordinally: null equals null, but null and "" differ,
                // so changing a null plate to "" stores it and raises an event.
                if (_plateNumber == value)
                {
                    return;
                }
                
                _plateNumber = value;
                OnPropertyChanged();
            }
        }
        
        string IParkingSession.PlateNumberFormatted
        {
            get { return _plateNumberFormatted; }
        }
        
        public string PlateNumberFormatted
        {
            get { return _plateNumberFormatted; }
            set
            {
                if (_plateNumberFormatted == value)
                {
                    return;
                }
                
                _plateNumberFormatted = value;
                OnPropertyChanged();
            }
        }
        
        DateTime IParkingSession.SessionStart
        {
            get { return _sessionStart; }
        }
        
        public DateTime SessionStart
        {
            get { return _sessionStart; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind (for example Utc instead of Local with identical
                // ticks) keeps the old value and raises nothing.
                if (_sessionStart == value)
                {
                    return;
                }
                
                _sessionStart = value;
                OnPropertyChanged();
            }
        }
        
        DateTime IParkingSession.MaxSessionTime
        {
            get { return _maxSessionTime; }
        }
        
        public DateTime MaxSessionTime
        {
            get { return _maxSessionTime; }
            set
            {
                // The same tick comparison applies here, so a Kind-only difference is dropped just
                // as for SessionStart.
                if (_maxSessionTime == value)
                {
                    return;
                }
                
                _maxSessionTime = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
        }
        
        public Guid ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
            set
            {
                if (_parkingSessionOriginId == value)
                {
                    return;
                }
                
                _parkingSessionOriginId = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.TariffPlanId
        {
            get { return _tariffPlanId; }
        }
        
        public Guid TariffPlanId
        {
            get { return _tariffPlanId; }
            set
            {
                if (_tariffPlanId == value)
                {
                    return;
                }
                
                _tariffPlanId = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.ParkingOperatorId
        {
            get { return _parkingOperatorId; }
        }
        
        public Guid ParkingOperatorId
        {
            get { return _parkingOperatorId; }
            set
            {
                if (_parkingOperatorId == value)
                {
                    return;
                }
                
                _parkingOperatorId = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.CountryId
        {
            get { return _countryId; }
        }
        
        public Guid CountryId
        {
            get { return _countryId; }
            set
            {
                if (_countryId == value)
                {
                    return;
                }
                
                _countryId = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.CityId
        {
            get { return _cityId; }
        }
        
        public Guid CityId
        {
            get { return _cityId; }
            set
            {
                if (_cityId == value)
                {
                    return;
                }
                
                _cityId = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.ParkingZoneId
        {
            get { return _parkingZoneId; }
        }
        
        public Guid ParkingZoneId
        {
            get { return _parkingZoneId; }
            set
            {
                if (_parkingZoneId == value)
                {
                    return;
                }
                
                _parkingZoneId = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.ParkingMeterId
        {
            get { return _parkingMeterId; }
        }
        
        public Guid ParkingMeterId
        {
            get { return _parkingMeterId; }
            set
            {
                if (_parkingMeterId == value)
                {
                    return;
                }
                
                _parkingMeterId = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TotalAmountTaxExcl
        {
            get { return _totalAmountTaxExcl; }
        }
        
        public Decimal? TotalAmountTaxExcl
        {
            get { return _totalAmountTaxExcl; }
            set
            {
                // Lifted decimal equality: null == null is true, null versus 0 is false, and 1.0m
                // == 1.00m is true, so setting 1.00 over a stored 1.0 keeps the old scale and
                // raises no event.
                if (_totalAmountTaxExcl == value)
                {
                    return;
                }
                
                _totalAmountTaxExcl = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TaxPercentageAmount
        {
            get { return _taxPercentageAmount; }
        }
        
        public Decimal? TaxPercentageAmount
        {
            get { return _taxPercentageAmount; }
            set
            {
                // Accepts any decimal, including negative numbers or values over 100; nothing here
                // checks the range or recomputes TaxAmount from it.
                if (_taxPercentageAmount == value)
                {
                    return;
                }
                
                _taxPercentageAmount = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TaxAmount
        {
            get { return _taxAmount; }
        }
        
        public Decimal? TaxAmount
        {
            get { return _taxAmount; }
            set
            {
                if (_taxAmount == value)
                {
                    return;
                }
                
                _taxAmount = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TotalMarginTaxExcl
        {
            get { return _totalMarginTaxExcl; }
        }
        
        public Decimal? TotalMarginTaxExcl
        {
            get { return _totalMarginTaxExcl; }
            set
            {
                if (_totalMarginTaxExcl == value)
                {
                    return;
                }
                
                _totalMarginTaxExcl = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TaxPercentageMargin
        {
            get { return _taxPercentageMargin; }
        }
        
        public Decimal? TaxPercentageMargin
        {
            get { return _taxPercentageMargin; }
            set
            {
                if (_taxPercentageMargin == value)
                {
                    return;
                }
                
                _taxPercentageMargin = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TaxMargin
        {
            get { return _taxMargin; }
        }
        
        public Decimal? TaxMargin
        {
            get { return _taxMargin; }
            set
            {
                if (_taxMargin == value)
                {
                    return;
                }
                
                _taxMargin = value;
                OnPropertyChanged();
            }
        }
        
        Decimal? IParkingSession.TotalTaxIncl
        {
            get { return _totalTaxIncl; }
        }
        
        public Decimal? TotalTaxIncl
        {
            get { return _totalTaxIncl; }
            set
            {
                // Assigned on its own; setting TotalAmountTaxExcl or TaxAmount does not change
                // this total, and this total does not change them.
                if (_totalTaxIncl == value)
                {
                    return;
                }
                
                _totalTaxIncl = value;
                OnPropertyChanged();
            }
        }
        
        DateTime IParkingSession.CreatedOn
        {
            get { return _createdOn; }
        }
        
        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set
            {
                // DateTime comparison by ticks, as in SessionStart; CreatedOn stays freely
                // settable after construction.
                if (_createdOn == value)
                {
                    return;
                }
                
                _createdOn = value;
                OnPropertyChanged();
            }
        }
        
        string IParkingSession.CreatedBy
        {
            get { return _createdBy; }
        }
        
        public string CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy == value)
                {
                    return;
                }
                
                _createdBy = value;
                OnPropertyChanged();
            }
        }
        
        DateTime? IParkingSession.ModifiedOn
        {
            get { return _modifiedOn; }
        }
        
        public DateTime? ModifiedOn
        {
            get { return _modifiedOn; }
            set
            {
                // Lifted comparison on DateTime?: clearing a null ModifiedOn to null is a no-op,
                // while any value replacing null, or null replacing a value, raises an event.
                if (_modifiedOn == value)
                {
                    return;
                }
                
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        
        string IParkingSession.ModifiedBy
        {
            get { return _modifiedBy; }
        }
        
        public string ModifiedBy
        {
            get { return _modifiedBy; }
            set
            {
                if (_modifiedBy == value)
                {
                    return;
                }
                
                _modifiedBy = value;
                OnPropertyChanged();
            }
        }
        
        Guid IParkingSession.ConcurrencyId
        {
            get { return _concurrencyId; }
        }
        
        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
            set
            {
                // Follows the same compare-then-notify pattern as every other setter; no member in
                // this class generates or checks this identifier.
                if (_concurrencyId == value)
                {
                    return;
                }
                
                _concurrencyId = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged with the property name that CallerMemberName fills in from the
        /// calling setter, e.g. "TaxMargin" when called from TaxMargin's setter. Passing null
        /// explicitly sends a null name, which binding consumers treat as every property having
        /// changed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string property = null)
        {
            // Copies the delegate to a local first, so a handler removed on another thread between
            // the null check and the call cannot turn the invocation into a null dereference.
            var handler = PropertyChanged;
            // With no subscribers the event is skipped, so setters still update their fields
            // normally.
            if (handler != null)
            {
                // Handlers run synchronously on the thread that called the setter, before the
                // setter returns.
                handler(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
