/*
 * Parking operator record with name, address, country, bank account and audit fields, shaped for
 * both DataContract serialization and data binding. Each piece of state lives in a private field
 * whose DataMember name fixes the serialized contract, and the public properties wrap those fields
 * and raise PropertyChanged only when a new value differs from the stored one. Identity is kept in
 * a ParkingOperatorKey object that the ParkingOperatorId property reads and writes through, while
 * IParkingOperator is given get-only explicit implementations of the other fields. Instances are
 * filled either by the full constructor or property by property after the parameterless one.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Domain.Contacts
{
    [DataContract(Name = "ParkingOperator", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class ParkingOperator : IParkingOperator, INotifyPropertyChanged
    {
        #region Instance Variables

        /// <summary>
        /// DataMember on private fields means the serializer reads and writes these fields
        /// directly, bypassing the setters, so deserializing an instance raises no PropertyChanged
        /// events.
        /// </summary>
        [DataMember(Name = "Key")]
        private ParkingOperatorKey
            _key;

        [DataMember(Name = "Name")]
        private String
            _name;

        [DataMember(Name = "AddressLine1")]
        private String
            _addressLine1;

        [DataMember(Name = "PostalCode")]
        private String
            _postalCode;

        [DataMember(Name = "City")]
        private String
            _city;

        [DataMember(Name = "CountryId")]
        private Guid
            _countryId;

        [DataMember(Name = "BankAccountNumber")]
        private String
            _bankAccountNumber;

        [DataMember(Name = "CreatedOn")]
        private DateTime
            _createdOn;

        [DataMember(Name = "CreatedBy")]
        private String
            _createdBy;

        [DataMember(Name = "ModifiedOn")]
        private DateTime?
            _modifiedOn;

        [DataMember(Name = "ModifiedBy")]
        private String
            _modifiedBy;

        [DataMember(Name = "ConcurrencyId")]
        private Guid
            _concurrencyId;

        #endregion

        #region Contructors

        /// <summary>
        /// The key object is created up front so ParkingOperatorId can be read or assigned at once;
        /// its Guid is Guid.Empty until set.
        /// </summary>
        public ParkingOperator()
        {
            this._key = new ParkingOperatorKey();
        }

        /// <summary>
        /// Fields are assigned directly, so no change notifications fire here; the key is stored as
        /// given, and a null key makes ParkingOperatorId throw a NullReferenceException on first
        /// access.
        /// </summary>
        public ParkingOperator(ParkingOperatorKey key, String name, String addressLine1, String postalCode, String city, Guid countryId, String bankAccountNumber, DateTime createdOn, String createdBy, DateTime? modifiedOn, String modifiedBy, Guid concurrencyId)
        {
            this._key = key;
            this._name = name;
            this._addressLine1 = addressLine1;
            this._postalCode = postalCode;
            this._city = city;
            this._countryId = countryId;
            this._bankAccountNumber = bankAccountNumber;
            this._createdOn = createdOn;
            this._createdBy = createdBy;
            this._modifiedOn = modifiedOn;
            this._modifiedBy = modifiedBy;
            this._concurrencyId = concurrencyId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// No setter, so outside code cannot swap the key object; its Guid can still change through
        /// ParkingOperatorId or through the key itself.
        /// </summary>
        public ParkingOperatorKey Key
        {
            get
            {
                return this._key;
            }
        }

        /// <summary>
        /// Writes into the key object instead of a field of its own, so anyone holding Key sees the
        /// new Guid and that key's hash code changes with it; the event names ParkingOperatorId,
        /// not Key.
        /// </summary>
        public Guid ParkingOperatorId
        {
            get
            {
                return this.Key.ParkingOperatorId;
            }
            set
            {
                if (this.Key.ParkingOperatorId == value)
                {
                    return;
                }
                this.Key.ParkingOperatorId = value;
                this.OnPropertyChanged("ParkingOperatorId");
            }
        }

        /// <summary>
        /// Explicit interface implementation: through IParkingOperator the name is read-only, while
        /// the public Name property below holds the setter; both read the same field.
        /// </summary>
        String IParkingOperator.Name
        {
            get
            {
                return this._name;
            }
        }

        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // String equality compares content ordinally, so assigning an equal but distinct
                // string, or null over null, counts as unchanged and raises no event.
                if (this._name == value)
                {
                    return;
                }
                this._name = value;
                this.OnPropertyChanged("Name");
            }
        }

        String IParkingOperator.AddressLine1
        {
            get
            {
                return this._addressLine1;
            }
        }

        public String AddressLine1
        {
            get
            {
                return this._addressLine1;
            }
            set
            {
                if (this._addressLine1 == value)
                {
                    return;
                }
                this._addressLine1 = value;
                this.OnPropertyChanged("AddressLine1");
            }
        }

        String IParkingOperator.PostalCode
        {
            get
            {
                return this._postalCode;
            }
        }

        public String PostalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                if (this._postalCode == value)
                {
                    return;
                }
                this._postalCode = value;
                this.OnPropertyChanged("PostalCode");
            }
        }

        String IParkingOperator.City
        {
            get
            {
                return this._city;
            }
        }

        public String City
        {
            get
            {
                return this._city;
            }
            set
            {
                if (this._city == value)
                {
                    return;
                }
                this._city = value;
                this.OnPropertyChanged("City");
            }
        }

        Guid IParkingOperator.CountryId
        {
            get
            {
                return this._countryId;
            }
        }

        public Guid CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if (this._countryId == value)
                {
                    return;
                }
                this._countryId = value;
                this.OnPropertyChanged("CountryId");
            }
        }

        String IParkingOperator.BankAccountNumber
        {
            get
            {
                return this._bankAccountNumber;
            }
        }

        public String BankAccountNumber
        {
            get
            {
                return this._bankAccountNumber;
            }
            set
            {
                if (this._bankAccountNumber == value)
                {
                    return;
                }
                this._bankAccountNumber = value;
                this.OnPropertyChanged("BankAccountNumber");
            }
        }

        DateTime IParkingOperator.CreatedOn
        {
            get
            {
                return this._createdOn;
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so a value differing from the
        /// stored one only in Kind counts as unchanged and raises nothing.
        /// </summary>
        public DateTime CreatedOn
        {
            get
            {
                return this._createdOn;
            }
            set
            {
                if (this._createdOn == value)
                {
                    return;
                }
                this._createdOn = value;
                this.OnPropertyChanged("CreatedOn");
            }
        }

        String IParkingOperator.CreatedBy
        {
            get
            {
                return this._createdBy;
            }
        }

        public String CreatedBy
        {
            get
            {
                return this._createdBy;
            }
            set
            {
                if (this._createdBy == value)
                {
                    return;
                }
                this._createdBy = value;
                this.OnPropertyChanged("CreatedBy");
            }
        }

        DateTime? IParkingOperator.ModifiedOn
        {
            get
            {
                return this._modifiedOn;
            }
        }

        public DateTime? ModifiedOn
        {
            get
            {
                return this._modifiedOn;
            }
            set
            {
                DateTime? oldValue = this._modifiedOn;
                DateTime? newValue = value;
                // Written-out nullable comparison: both null returns early, one null and one set
                // falls through, and both set returns only when the two DateTime values are equal.
                // Example: null to a value raises ModifiedOn, and a value back to null raises it
                // again.
                if (oldValue.HasValue == newValue.HasValue && (!oldValue.HasValue || oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()))
                {
                    return;
                }
                this._modifiedOn = value;
                this.OnPropertyChanged("ModifiedOn");
            }
        }

        String IParkingOperator.ModifiedBy
        {
            get
            {
                return this._modifiedBy;
            }
        }

        public String ModifiedBy
        {
            get
            {
                return this._modifiedBy;
            }
            set
            {
                if (this._modifiedBy == value)
                {
                    return;
                }
                this._modifiedBy = value;
                this.OnPropertyChanged("ModifiedBy");
            }
        }

        Guid IParkingOperator.ConcurrencyId
        {
            get
            {
                return this._concurrencyId;
            }
        }

        /// <summary>
        /// A plain Guid with change notification; nothing in this class generates or checks it.
        /// </summary>
        public Guid ConcurrencyId
        {
            get
            {
                return this._concurrencyId;
            }
            set
            {
                if (this._concurrencyId == value)
                {
                    return;
                }
                this._concurrencyId = value;
                this.OnPropertyChanged("ConcurrencyId");
            }
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Every setter passes its property name as a literal, so the CallerMemberName default only
        /// takes effect when this is called without an argument, where it supplies the calling
        /// member's name. The handler is copied to a local before the null check so a subscriber
        /// removed in between cannot leave a null delegate to invoke.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String property = null)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(property));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// When no handler is attached the event is null and OnPropertyChanged skips raising it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #endregion
    }
}
