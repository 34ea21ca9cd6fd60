/*
 * Holds one named parking-session state, with a culture reference and audit fields, as a
 * serializable record that raises PropertyChanged when a public setter changes a value. Its id
 * lives in a separate Key object rather than a field, and data contract serialization works on the
 * private fields, skipping setters and events.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Payments
{
    /// <summary>
    /// IsReference = true lets the serializer write a state shared by several objects once and
    /// restore it as one instance.
    /// </summary>
    [DataContract(Name = "ParkingSessionState", Namespace = "http://Flow.RaltaZo/Domain/Payments", IsReference = true)]
    public class ParkingSessionState : IParkingSessionState, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds ParkingSessionStateId; there is no setter for Key, so only the constructors or
        /// deserialization replace it.
        /// </summary>
        [DataMember(Name = "Key")] private ParkingSessionStateKey _key;
        [DataMember(Name = "CultureReferenceId")] private Guid _cultureReferenceId;
        [DataMember(Name = "Name")] private string _name;
        [DataMember(Name = "CreatedOn")] private DateTime _createdOn;
        [DataMember(Name = "CreatedBy")] private string _createdBy;
        [DataMember(Name = "ModifiedOn")] private DateTime? _modifiedOn;
        [DataMember(Name = "ModifiedBy")] private string _modifiedBy;
        [DataMember(Name = "ConcurrencyId")] private Guid _concurrencyId;

        /// <summary>
        /// Creates a fresh key and leaves every other field at its default; deserialization does
        /// not call this constructor.
        /// </summary>
        public ParkingSessionState()
        {
            _key = new ParkingSessionStateKey();
        }

        /// <summary>
        /// Assigns each argument as given without checks or events; a null key makes
        /// ParkingSessionStateId throw NullReferenceException on use.
        /// </summary>
        public ParkingSessionState(ParkingSessionStateKey key, Guid cultureReferenceId, string name, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId)
        {
            _key = key;
            _cultureReferenceId = cultureReferenceId;
            _name = name;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ParkingSessionStateKey Key
        {
            get { return _key; }
        }

        /// <summary>
        /// Unlike Name and the audit fields, this property has no explicit interface member in this
        /// class, only the public one.
        /// </summary>
        public Guid CultureReferenceId
        {
            get { return _cultureReferenceId; }
            set
            {
                if (_cultureReferenceId == value) return;
                _cultureReferenceId = value;
                OnPropertyChanged();
            }
        }

        public Guid ParkingSessionStateId
        {
            get { return Key.ParkingSessionStateId; } 
            set
            {
                if (Key.ParkingSessionStateId == value) return;
                // Changes the id inside the key object, which is shared with anyone holding the
                // same key reference.
                Key.ParkingSessionStateId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Getter-only through the interface; renaming requires the class type.
        /// </summary>
        string IParkingSessionState.Name
        {
            get { return _name; }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal, case-sensitive comparison: "Active" to "active" counts as a change.
                if (_name == value) return;
                _name = value;
                OnPropertyChanged();
            }
        }

        DateTime IParkingSessionState.CreatedOn
        {
            get { return _createdOn; }
        }

        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set
            {
                if (_createdOn == value) return;
                _createdOn = value;
                OnPropertyChanged();
            }
        }

        string IParkingSessionState.CreatedBy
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

        DateTime? IParkingSessionState.ModifiedOn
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

        string IParkingSessionState.ModifiedBy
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

        Guid IParkingSessionState.ConcurrencyId
        {
            get { return _concurrencyId; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
            set
            {
                if (_concurrencyId == value) return;
                _concurrencyId = value;
                OnPropertyChanged();
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // Taking a local copy keeps the null check and the call on the same delegate even if
            // subscribers change in between; the setter's name arrives through CallerMemberName.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
