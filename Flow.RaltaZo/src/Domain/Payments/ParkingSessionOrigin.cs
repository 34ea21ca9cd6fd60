/*
 * Holds one parking session origin record: a key, a culture reference, a name, audit stamps and a
 * concurrency GUID. It is serialized through DataContractSerializer and implements
 * INotifyPropertyChanged. Every public setter skips the write when the new value equals the stored
 * one; otherwise it stores the value and calls OnPropertyChanged, which raises PropertyChanged
 * with the property's name. The IParkingSessionOrigin members read the same fields but offer no
 * setters. Code that only holds the interface can therefore read a record but not change it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Payments
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write a shared instance once and refer back to
    /// it, rather than copying it at each place it appears.
    /// </summary>
    [DataContract(Name = "ParkingSessionOrigin", Namespace = "http://Flow.RaltaZo/Domain/Payments", IsReference=true)]
    public class ParkingSessionOrigin : IParkingSessionOrigin, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember sits on the private fields, not on the properties. Deserialization therefore
        /// writes the fields directly and raises no PropertyChanged events. DataContractSerializer
        /// does not run constructors, so _key comes only from the serialized data.
        /// </summary>
        [DataMember(Name="Key")]
        private ParkingSessionOriginKey _key;
        [DataMember(Name="CultureReferenceId")]
        private Guid _cultureReferenceId;
        [DataMember(Name="Name")]
        private string _name;
        [DataMember(Name="CreatedOn")]
        private DateTime _createdOn;
        [DataMember(Name="CreatedBy")]
        private string _createdBy;
        [DataMember(Name = "ModifiedOn")]
        private DateTime? _modifiedOn;
        [DataMember(Name = "ModifiedBy")]
        private string _modifiedBy;
        [DataMember(Name="ConcurrencyId")]
        private Guid _concurrencyId;

        /// <summary>
        /// Creates a fresh key so that ParkingSessionOriginId can be read and set right away. The
        /// other fields keep their defaults: Guid.Empty, null strings, DateTime.MinValue, and null
        /// for ModifiedOn.
        /// </summary>
        public ParkingSessionOrigin()
        {
            _key = new ParkingSessionOriginKey();
        }

        /// <summary>
        /// Stores each argument as given with no checks. A null key is accepted here, but
        /// ParkingSessionOriginId will then throw NullReferenceException.
        /// </summary>
        public ParkingSessionOrigin(ParkingSessionOriginKey key, Guid cultureReferenceId, string name, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId)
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

        /// <summary>
        /// The key object cannot be swapped out through this property, but its id can change
        /// through ParkingSessionOriginId.
        /// </summary>
        public ParkingSessionOriginKey Key { get { return _key; } }
        public Guid CultureReferenceId
        { 
            get { return _cultureReferenceId; } 
            set 
            {
                if(_cultureReferenceId==value)
                {
                    return;
                }

                _cultureReferenceId = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Reads and writes the id inside Key, so there is no separate field for it. A change
        /// raises PropertyChanged for "ParkingSessionOriginId", not for "Key".
        /// </summary>
        public Guid ParkingSessionOriginId
        { 
            get { return Key.ParkingSessionOriginId; } 
            set 
            {
                if(Key.ParkingSessionOriginId==value)
                {
                    return;
                }

                Key.ParkingSessionOriginId = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Explicit implementation gives a read-only view of _name, which keeps interface callers
        /// from changing it.
        /// </summary>
        string IParkingSessionOrigin.Name { get { return _name; } }
        public string Name
        { 
            get { return _name; } 
            set 
            {
                // String == compares content. Assigning a different string instance with the same
                // text returns here, and no event is raised.
                if(_name==value)
                {
                    return;
                }

                _name = value;
                OnPropertyChanged();
            }
        }
        DateTime IParkingSessionOrigin.CreatedOn { get { return _createdOn; } }
        public DateTime CreatedOn
        { 
            get { return _createdOn; } 
            set 
            {
                // DateTime == compares ticks only and ignores Kind. The same instant given as
                // Local instead of Utc therefore counts as unchanged.
                if(_createdOn==value)
                {
                    return;
                }

                _createdOn = value;
                OnPropertyChanged();
            }
        }
        string IParkingSessionOrigin.CreatedBy { get { return _createdBy; } }
        public string CreatedBy
        { 
            get { return _createdBy; } 
            set 
            {
                if(_createdBy==value)
                {
                    return;
                }

                _createdBy = value;
                OnPropertyChanged();
            }
        }
        DateTime? IParkingSessionOrigin.ModifiedOn { get { return _modifiedOn; } }
        public DateTime? ModifiedOn
        { 
            get { return _modifiedOn; } 
            set 
            {
                // A lifted comparison: null == null is true, while null against any date is false.
                // Setting null on a stamped record therefore raises the event.
                if(_modifiedOn==value)
                {
                    return;
                }

                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        string IParkingSessionOrigin.ModifiedBy { get { return _modifiedBy; } }
        public string ModifiedBy
        { 
            get { return _modifiedBy; } 
            set 
            {
                if(_modifiedBy==value)
                {
                    return;
                }

                _modifiedBy = value;
                OnPropertyChanged();
            }
        }
        Guid IParkingSessionOrigin.ConcurrencyId { get { return _concurrencyId; } }
        public Guid ConcurrencyId
        { 
            get { return _concurrencyId; } 
            set 
            {
                if(_concurrencyId==value)
                {
                    return;
                }

                _concurrencyId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so setting Name raises
        /// "Name" with no literal string.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string property = null)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot lead to invoking null.
            var eh = PropertyChanged;
            if(eh!=null)
            {
                eh(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
