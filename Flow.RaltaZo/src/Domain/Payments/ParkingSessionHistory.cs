/*
 * Holds one recorded parking session as a serializable, change-notifying record: plate, session
 * times, location and tariff references, seven optional money amounts, an invoice link and audit
 * fields. Each value lives in a private field marked DataMember, so DataContractSerializer reads
 * and writes the fields directly, bypasses the setters and raises no events. Code typed as
 * IParkingSessionHistory reads the same fields through getter-only explicit members, while code
 * using the class itself gets setters that raise PropertyChanged only when a value really changes.
 * The history id has no field of its own but lives inside the Key object, so a key must be present
 * before that id is read or set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Payments
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once and refer back to it on
    /// repeats, so a graph that reaches the same history twice deserializes to one shared object;
    /// the fixed Name and Namespace keep the wire contract the same if the class is renamed.
    /// </summary>
    [DataContract(Name = "ParkingSessionHistory", Namespace = "http://Flow.RaltaZo/Domain/Payments", IsReference = true)]
    public class ParkingSessionHistory : IParkingSessionHistory, INotifyPropertyChanged
    {
        /// <summary>
        /// Carries ParkingSessionHistoriesId; the Key property has no setter, so only the
        /// constructors or deserialization replace this reference.
        /// </summary>
        [DataMember(Name = "Key")] private ParkingSessionHistoryKey _key;
        [DataMember(Name = "ParkingSessionStateId")] private Guid _parkingSessionStateId;
        [DataMember(Name = "CustomerId")] private Guid _customerId;
        [DataMember(Name = "CountryPlateId")] private Guid _countryPlateId;
        [DataMember(Name = "PlateNumber")] private string _plateNumber;
        [DataMember(Name = "PlateNumberFormatted")] private string _plateNumberFormatted;
        /// <summary>
        /// The three session DateTimes are not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember(Name = "SessionStart")] private DateTime _sessionStart;
        [DataMember(Name = "MaxSessionTime")] private DateTime _maxSessionTime;
        [DataMember(Name = "SessionEnd")] private DateTime _sessionEnd;
        [DataMember(Name = "ParkingSessionOriginId")] private Guid _parkingSessionOriginId;
        [DataMember(Name = "TariffPlanId")] private Guid _tariffPlanId;
        [DataMember(Name = "ParkingOperatorId")] private Guid _parkingOperatorId;
        [DataMember(Name = "CityId")] private Guid _cityId;
        [DataMember(Name = "ParkingZoneId")] private Guid _parkingZoneId;
        [DataMember(Name = "ParkingMeterId")] private Guid _parkingMeterId;
        /// <summary>
        /// The seven amounts are nullable: null means no amount stored, which is not the same as 0
        /// and compares unequal to it in the setters.
        /// </summary>
        [DataMember(Name = "TotalAmountTaxExcl")] private decimal? _totalAmountTaxExcl;
        [DataMember(Name = "TaxPercentageAmount")] private decimal? _taxPercentageAmount;
        [DataMember(Name = "TaxAmount")] private decimal? _taxAmount;
        [DataMember(Name = "TotalMarginTaxExcl")] private decimal? _totalMarginTaxExcl;
        [DataMember(Name = "TaxPercentageMargin")] private decimal? _taxPercentageMargin;
        [DataMember(Name = "TaxMargin")] private decimal? _taxMargin;
        [DataMember(Name = "TotalTaxIncl")] private decimal? _totalTaxIncl;
        /// <summary>
        /// InvoiceReference and InvoiceDate are nullable and independent; nothing here requires one
        /// to be set when the other is.
        /// </summary>
        [DataMember(Name = "InvoiceReference")] private Guid? _invoiceReference;
        [DataMember(Name = "InvoiceDate")] private DateTime? _invoiceDate;
        [DataMember(Name = "CreatedOn")] private DateTime _createdOn;
        [DataMember(Name = "CreatedBy")] private string _createdBy;
        [DataMember(Name = "ModifiedOn")] private DateTime? _modifiedOn;
        [DataMember(Name = "ModifiedBy")] private string _modifiedBy;
        /// <summary>
        /// Stored and exposed only; nothing in this class generates, changes or checks it on its
        /// own.
        /// </summary>
        [DataMember(Name = "ConcurrencyId")] private Guid _concurrencyId;

        /// <summary>
        /// Only the key is created; every other field keeps its default (Guid.Empty, null strings,
        /// DateTime.MinValue, null amounts). DataContractSerializer does not run this constructor,
        /// so after deserialization _key is whatever the serialized data held.
        /// </summary>
        public ParkingSessionHistory()
        {
            _key = new ParkingSessionHistoryKey();
        }

        /// <summary>
        /// Copies every argument straight into its field with no validation and raises no
        /// PropertyChanged. The key reference is kept as passed, so the caller and this object
        /// share one key, and a null key makes ParkingSessionHistoriesId throw
        /// NullReferenceException when read or set.
        /// </summary>
        public ParkingSessionHistory(ParkingSessionHistoryKey key, Guid parkingSessionStateId, Guid customerId, Guid countryPlateId, string plateNumber, string plateNumberFormatted, DateTime sessionStart, DateTime maxSessionTime, DateTime sessionEnd, Guid parkingSessionOriginId, Guid tariffPlanId, Guid parkingOperatorId, Guid cityId, Guid parkingZoneId, Guid parkingMeterId, decimal? totalAmountTaxExcl, decimal? taxPercentageAmount, decimal? taxAmount, decimal? totalMarginTaxExcl, decimal? taxPercentageMargin, decimal? taxMargin, decimal? totalTaxIncl, Guid? invoiceReference, DateTime? invoiceDate, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId)
        {
            _key = key;
            _parkingSessionStateId = parkingSessionStateId;
            _customerId = customerId;
            _countryPlateId = countryPlateId;
            _plateNumber = plateNumber;
            _plateNumberFormatted = plateNumberFormatted;
            _sessionStart = sessionStart;
            _maxSessionTime = maxSessionTime;
            _sessionEnd = sessionEnd;
            _parkingSessionOriginId = parkingSessionOriginId;
            _tariffPlanId = tariffPlanId;
            _parkingOperatorId = parkingOperatorId;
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
            _invoiceReference = invoiceReference;
            _invoiceDate = invoiceDate;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
        }

        /// <summary>
        /// Raised only from the public setters through OnPropertyChanged, never by the constructors
        /// or by deserialization.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns the stored key object itself, so changes made through it act on this instance's
        /// id.
        /// </summary>
        public ParkingSessionHistoryKey Key
        {
            get { return _key; }
        }

        public Guid ParkingSessionHistoriesId
        {
            // Reads through Key on every call rather than caching, so it always matches the
            // current key object.
            get { return Key.ParkingSessionHistoriesId; } 
            set
            {
                if (Key.ParkingSessionHistoriesId == value) return;
                // Writes into the shared key object, so anything else holding the same key sees
                // the new id; the event reports the name "ParkingSessionHistoriesId".
                Key.ParkingSessionHistoriesId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The explicit interface member is getter-only, so code holding only
        /// IParkingSessionHistory cannot change this value without casting to the class.
        /// </summary>
        Guid IParkingSessionHistory.ParkingSessionStateId
        {
            get { return _parkingSessionStateId; }
        }

        public Guid ParkingSessionStateId
        {
            get { return _parkingSessionStateId; }
            set
            {
                // Each setter compares before assigning, so assigning the current value again
                // stores nothing and raises no event; Guid equality is by value.
                if (_parkingSessionStateId == value) return;
                _parkingSessionStateId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.CustomerId
        {
            get { return _customerId; }
        }

        public Guid CustomerId
        {
            get { return _customerId; }
            set
            {
                if (_customerId == value) return;
                _customerId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.CountryPlateId
        {
            get { return _countryPlateId; }
        }

        public Guid CountryPlateId
        {
            get { return _countryPlateId; }
            set
            {
                if (_countryPlateId == value) return;
                _countryPlateId = value;
                OnPropertyChanged();
            }
        }

        string IParkingSessionHistory.PlateNumber
        {
            get { return _plateNumber; }
        }

        public string PlateNumber
        {
            get { return _plateNumber; }
            set
            {
                // String == is ordinal and case-sensitive: changing "ab12" to "AB12" raises the
                // event, while null to null does nothing.
                if (_plateNumber == value) return;
                _plateNumber = value;
                OnPropertyChanged();
            }
        }

        string IParkingSessionHistory.PlateNumberFormatted
        {
            get { return _plateNumberFormatted; }
        }

        public string PlateNumberFormatted
        {
            get { return _plateNumberFormatted; }
            set
            {
                // Kept separately from PlateNumber; setting either one never updates the other.
                if (_plateNumberFormatted == value) return;
                _plateNumberFormatted = value;
                OnPropertyChanged();
            }
        }

        DateTime IParkingSessionHistory.SessionStart
        {
            get { return _sessionStart; }
        }

        public DateTime SessionStart
        {
            get { return _sessionStart; }
            set
            {
                // DateTime == compares ticks only and ignores Kind, so assigning the same ticks
                // marked Utc over a Local value is treated as no change and the old Kind stays.
                if (_sessionStart == value) return;
                _sessionStart = value;
                OnPropertyChanged();
            }
        }

        DateTime IParkingSessionHistory.MaxSessionTime
        {
            get { return _maxSessionTime; }
        }

        public DateTime MaxSessionTime
        {
            get { return _maxSessionTime; }
            set
            {
                // No setter checks MaxSessionTime or SessionEnd against SessionStart; any value,
                // including one earlier than the start, is accepted.
                if (_maxSessionTime == value) return;
                _maxSessionTime = value;
                OnPropertyChanged();
            }
        }

        DateTime IParkingSessionHistory.SessionEnd
        {
            get { return _sessionEnd; }
        }

        public DateTime SessionEnd
        {
            get { return _sessionEnd; }
            set
            {
                if (_sessionEnd == value) return;
                _sessionEnd = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
        }

        public Guid ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
            set
            {
                if (_parkingSessionOriginId == value) return;
                _parkingSessionOriginId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.TariffPlanId
        {
            get { return _tariffPlanId; }
        }

        public Guid TariffPlanId
        {
            get { return _tariffPlanId; }
            set
            {
                if (_tariffPlanId == value) return;
                _tariffPlanId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.ParkingOperatorId
        {
            get { return _parkingOperatorId; }
        }

        public Guid ParkingOperatorId
        {
            get { return _parkingOperatorId; }
            set
            {
                if (_parkingOperatorId == value) return;
                _parkingOperatorId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.CityId
        {
            get { return _cityId; }
        }

        public Guid CityId
        {
            get { return _cityId; }
            set
            {
                if (_cityId == value) return;
                _cityId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.ParkingZoneId
        {
            get { return _parkingZoneId; }
        }

        public Guid ParkingZoneId
        {
            get { return _parkingZoneId; }
            set
            {
                if (_parkingZoneId == value) return;
                _parkingZoneId = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.ParkingMeterId
        {
            get { return _parkingMeterId; }
        }

        public Guid ParkingMeterId
        {
            get { return _parkingMeterId; }
            set
            {
                if (_parkingMeterId == value) return;
                _parkingMeterId = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TotalAmountTaxExcl
        {
            get { return _totalAmountTaxExcl; }
        }

        public decimal? TotalAmountTaxExcl
        {
            get { return _totalAmountTaxExcl; }
            set
            {
                // Nullable decimal comparison: null to 0 counts as a change and raises the event,
                // but 5.0m to 5.00m counts as equal, so the field keeps 5.0 with its old scale.
                if (_totalAmountTaxExcl == value) return;
                _totalAmountTaxExcl = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TaxPercentageAmount
        {
            get { return _taxPercentageAmount; }
        }

        public decimal? TaxPercentageAmount
        {
            get { return _taxPercentageAmount; }
            set
            {
                if (_taxPercentageAmount == value) return;
                _taxPercentageAmount = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TaxAmount
        {
            get { return _taxAmount; }
        }

        public decimal? TaxAmount
        {
            get { return _taxAmount; }
            set
            {
                // No amount is derived from another; setting TaxAmount leaves TotalTaxIncl and the
                // other totals as they were.
                if (_taxAmount == value) return;
                _taxAmount = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TotalMarginTaxExcl
        {
            get { return _totalMarginTaxExcl; }
        }

        public decimal? TotalMarginTaxExcl
        {
            get { return _totalMarginTaxExcl; }
            set
            {
                if (_totalMarginTaxExcl == value) return;
                _totalMarginTaxExcl = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TaxPercentageMargin
        {
            get { return _taxPercentageMargin; }
        }

        public decimal? TaxPercentageMargin
        {
            get { return _taxPercentageMargin; }
            set
            {
                if (_taxPercentageMargin == value) return;
                _taxPercentageMargin = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TaxMargin
        {
            get { return _taxMargin; }
        }

        public decimal? TaxMargin
        {
            get { return _taxMargin; }
            set
            {
                if (_taxMargin == value) return;
                _taxMargin = value;
                OnPropertyChanged();
            }
        }

        decimal? IParkingSessionHistory.TotalTaxIncl
        {
            get { return _totalTaxIncl; }
        }

        public decimal? TotalTaxIncl
        {
            get { return _totalTaxIncl; }
            set
            {
                if (_totalTaxIncl == value) return;
                _totalTaxIncl = value;
                OnPropertyChanged();
            }
        }

        Guid? IParkingSessionHistory.InvoiceReference
        {
            get { return _invoiceReference; }
        }

        public Guid? InvoiceReference
        {
            get { return _invoiceReference; }
            set
            {
                // Null and Guid.Empty differ here, so replacing null with Guid.Empty stores the
                // value and raises the event.
                if (_invoiceReference == value) return;
                _invoiceReference = value;
                OnPropertyChanged();
            }
        }

        DateTime? IParkingSessionHistory.InvoiceDate
        {
            get { return _invoiceDate; }
        }

        public DateTime? InvoiceDate
        {
            get { return _invoiceDate; }
            set
            {
                if (_invoiceDate == value) return;
                _invoiceDate = value;
                OnPropertyChanged();
            }
        }

        DateTime IParkingSessionHistory.CreatedOn
        {
            get { return _createdOn; }
        }

        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set
            {
                // The audit fields are ordinary settable values; nothing in this class stamps
                // CreatedOn or ModifiedOn automatically.
                if (_createdOn == value) return;
                _createdOn = value;
                OnPropertyChanged();
            }
        }

        string IParkingSessionHistory.CreatedBy
        {
            get { return _createdBy; }
        }

        public string CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy == value) return;
                _createdBy = value;
                OnPropertyChanged();
            }
        }

        DateTime? IParkingSessionHistory.ModifiedOn
        {
            get { return _modifiedOn; }
        }

        public DateTime? ModifiedOn
        {
            get { return _modifiedOn; }
            set
            {
                if (_modifiedOn == value) return;
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }

        string IParkingSessionHistory.ModifiedBy
        {
            get { return _modifiedBy; }
        }

        public string ModifiedBy
        {
            get { return _modifiedBy; }
            set
            {
                if (_modifiedBy == value) return;
                _modifiedBy = value;
                OnPropertyChanged();
            }
        }

        Guid IParkingSessionHistory.ConcurrencyId
        {
            get { return _concurrencyId; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
            set
            {
                // Follows the same compare, assign, notify order as the other setters, so
                // listeners always observe the new value.
                if (_concurrencyId == value) return;
                _concurrencyId = value;
                OnPropertyChanged();
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot leave a null delegate to invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                // CallerMemberName supplies the calling setter's name, such as "CustomerId".
                // Handlers run synchronously on the setter's thread, and because the field is
                // assigned before this call, an exception from a handler leaves the new value in
                // place.
                handler(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
