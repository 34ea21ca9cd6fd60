/*
 * Holds a tariff plan record. It stores a name, a plan type id, a start and optional end time, a
 * byte array named Assembly, seven weekday flags, audit stamps and a concurrency GUID. It can also
 * carry a loaded TariffPlanType object and a list of ParkingZoneTariffPlan links. The data goes
 * through DataContractSerializer via the private fields. Changes made through the public setters
 * raise PropertyChanged, but only when the new value differs from the stored one under ==. The
 * ITariffPlan members read the same fields without setters. That interface exposes the plan type
 * as ITariffPlanType and the links as IEnumerable<IParkingZoneTariffPlan>.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Payments
{
    /// <summary>
    /// IsReference=true lets the plan and its TariffPlanType or zone links share instances in the
    /// serialized graph instead of being duplicated.
    /// </summary>
    [DataContract(Name = "TariffPlan", Namespace = "http://Flow.RaltaZo/Domain/Payments", IsReference=true)]
    public class TariffPlan : ITariffPlan, INotifyPropertyChanged
    {
        [DataMember(Name="Key")]
        private TariffPlanKey _key;
        [DataMember(Name="CultureReferenceId")]
        private Guid _cultureReferenceId;
        [DataMember(Name="Name")]
        private string _name;
        [DataMember(Name="TariffPlanTypeId")]
        private Guid _tariffPlanTypeId;
        [DataMember(Name="StartDateTime")]
        private DateTime _startDateTime;
        [DataMember(Name = "EndDateTime")]
        private DateTime? _endDateTime;
        /// <summary>
        /// The array is stored and returned by reference. Whoever holds it can change its bytes
        /// without any notification.
        /// </summary>
        [DataMember(Name = "Assembly")]
        private byte[] _assembly;
        /// <summary>
        /// Seven separate flags with no rule tying them together. Any mix of true and false values,
        /// including all false, can be stored.
        /// </summary>
        [DataMember(Name = "Monday")]
        private Boolean _monday;
        [DataMember(Name = "Tuesday")]
        private Boolean _tuesday;
        [DataMember(Name = "Wednesday")]
        private Boolean _wednesday;
        [DataMember(Name = "Thursday")]
        private Boolean _thursday;
        [DataMember(Name = "Friday")]
        private Boolean _friday;
        [DataMember(Name = "Saturday")]
        private Boolean _saturday;
        [DataMember(Name = "Sunday")]
        private Boolean _sunday;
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
        /// The related TariffPlanType object and the zone links are serialized with the plan. The
        /// serializer's reference tracking handles an instance that appears more than once.
        /// </summary>
        [DataMember(Name = "TariffPlanType")]
        private TariffPlanType _tariffPlanType;
        [DataMember(Name = "ParkingZoneTariffPlans")]
        private List<ParkingZoneTariffPlan> _parkingZoneTariffPlans;

        /// <summary>
        /// Only the key is created. _tariffPlanType and _parkingZoneTariffPlans stay null, so
        /// callers must assign a list before they enumerate ParkingZoneTariffPlans.
        /// </summary>
        public TariffPlan()
        {
            _key = new TariffPlanKey();
        }

        /// <summary>
        /// Scalar-only form. The type object is left null and an empty list is created, so the
        /// links can be enumerated and added to at once.
        /// </summary>
        public TariffPlan(TariffPlanKey key, Guid cultureReferenceId, string name, Guid tariffPlanTypeId, DateTime startDateTime, DateTime? endDateTime, byte[] assembly, Boolean monday, Boolean tuesday, Boolean wednesday, Boolean thursday, Boolean friday, Boolean saturday, Boolean sunday, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId)
        {
            _key = key;
            _cultureReferenceId = cultureReferenceId;
            _name = name;
            _tariffPlanTypeId = tariffPlanTypeId;
            _startDateTime = startDateTime;
            _endDateTime = endDateTime;
            _assembly = assembly;
            _monday = monday;
            _tuesday = tuesday;
            _wednesday = wednesday;
            _thursday = thursday;
            _friday = friday;
            _saturday = saturday;
            _sunday = sunday;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
            _tariffPlanType = null;
            _parkingZoneTariffPlans = new List<ParkingZoneTariffPlan>();
        }
        /// <summary>
        /// Full form. The list argument is stored by reference, not copied, so later adds or
        /// removes by the caller show up in this plan. A null list is stored as null.
        /// </summary>
        public TariffPlan(TariffPlanKey key, Guid cultureReferenceId, string name, Guid tariffPlanTypeId, DateTime startDateTime, DateTime? endDateTime, byte[] assembly, Boolean monday, Boolean tuesday, Boolean wednesday, Boolean thursday, Boolean friday, Boolean saturday, Boolean sunday, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId, TariffPlanType tariffPlanType, List<ParkingZoneTariffPlan> parkingZoneTariffPlans)
        {
            _key = key;
            _cultureReferenceId = cultureReferenceId;
            _name = name;
            _tariffPlanTypeId = tariffPlanTypeId;
            _startDateTime = startDateTime;
            _endDateTime = endDateTime;
            _assembly = assembly;
            _monday = monday;
            _tuesday = tuesday;
            _wednesday = wednesday;
            _thursday = thursday;
            _friday = friday;
            _saturday = saturday;
            _sunday = sunday;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
            _tariffPlanType = tariffPlanType;
            _parkingZoneTariffPlans = parkingZoneTariffPlans;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TariffPlanKey Key { get { return _key; } }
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
        /// Delegates to the id inside Key. A null key, which the constructors accept, makes both
        /// the getter and the setter throw.
        /// </summary>
        public Guid TariffPlanId
        { 
            get { return Key.TariffPlanId; } 
            set 
            {
                if(Key.TariffPlanId==value)
                {
                    return;
                }

                Key.TariffPlanId = value;
                OnPropertyChanged();
            }
        }
        string ITariffPlan.Name { get { return _name; } }
        public string Name
        { 
            get { return _name; } 
            set 
            {
                if(_name==value)
                {
                    return;
                }

                _name = value;
                OnPropertyChanged();
            }
        }
        Guid ITariffPlan.TariffPlanTypeId { get { return _tariffPlanTypeId; } }
        /// <summary>
        /// The id and the TariffPlanType object are stored independently. Setting one leaves the
        /// other untouched, so the two can disagree until the caller updates both.
        /// </summary>
        public Guid TariffPlanTypeId
        { 
            get { return _tariffPlanTypeId; } 
            set 
            {
                if(_tariffPlanTypeId==value)
                {
                    return;
                }

                _tariffPlanTypeId = value;
                OnPropertyChanged();
            }
        }
        DateTime ITariffPlan.StartDateTime { get { return _startDateTime; } }
        public DateTime StartDateTime
        { 
            get { return _startDateTime; } 
            set 
            {
                // DateTime == compares ticks and ignores Kind. The same instant given as Local
                // instead of Utc counts as unchanged and raises nothing.
                if(_startDateTime==value)
                {
                    return;
                }

                _startDateTime = value;
                OnPropertyChanged();
            }
        }
        DateTime? ITariffPlan.EndDateTime { get { return _endDateTime; } }
        public DateTime? EndDateTime
        { 
            get { return _endDateTime; } 
            set 
            {
                // Lifted comparison on DateTime?: moving from null to a date, or back to null,
                // raises the event, while null to null does not.
                if(_endDateTime==value)
                {
                    return;
                }

                _endDateTime = value;
                OnPropertyChanged();
            }
        }
        byte[] ITariffPlan.Assembly { get { return _assembly; } }
        public byte[] Assembly
        { 
            get { return _assembly; } 
            set 
            {
                // For byte[] the == check compares references. A new array with identical bytes
                // still counts as a change and raises "Assembly". Editing the stored array in
                // place raises nothing.
                if(_assembly==value)
                {
                    return;
                }

                _assembly = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Monday { get { return _monday; } }
        public Boolean Monday
        { 
            get { return _monday; } 
            set 
            {
                // Example: setting Monday to true when it is false stores it and raises "Monday".
                // Setting true again returns here with no event.
                if(_monday==value)
                {
                    return;
                }

                _monday = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Tuesday { get { return _tuesday; } }
        public Boolean Tuesday
        { 
            get { return _tuesday; } 
            set 
            {
                if(_tuesday==value)
                {
                    return;
                }

                _tuesday = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Wednesday { get { return _wednesday; } }
        public Boolean Wednesday
        { 
            get { return _wednesday; } 
            set 
            {
                if(_wednesday==value)
                {
                    return;
                }

                _wednesday = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Thursday { get { return _thursday; } }
        public Boolean Thursday
        { 
            get { return _thursday; } 
            set 
            {
                if(_thursday==value)
                {
                    return;
                }

                _thursday = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Friday { get { return _friday; } }
        public Boolean Friday
        { 
            get { return _friday; } 
            set 
            {
                if(_friday==value)
                {
                    return;
                }

                _friday = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Saturday { get { return _saturday; } }
        public Boolean Saturday
        { 
            get { return _saturday; } 
            set 
            {
                if(_saturday==value)
                {
                    return;
                }

                _saturday = value;
                OnPropertyChanged();
            }
        }
        Boolean ITariffPlan.Sunday { get { return _sunday; } }
        public Boolean Sunday
        { 
            get { return _sunday; } 
            set 
            {
                if(_sunday==value)
                {
                    return;
                }

                _sunday = value;
                OnPropertyChanged();
            }
        }
        DateTime ITariffPlan.CreatedOn { get { return _createdOn; } }
        public DateTime CreatedOn
        { 
            get { return _createdOn; } 
            set 
            {
                if(_createdOn==value)
                {
                    return;
                }

                _createdOn = value;
                OnPropertyChanged();
            }
        }
        string ITariffPlan.CreatedBy { get { return _createdBy; } }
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
        DateTime? ITariffPlan.ModifiedOn { get { return _modifiedOn; } }
        public DateTime? ModifiedOn
        { 
            get { return _modifiedOn; } 
            set 
            {
                if(_modifiedOn==value)
                {
                    return;
                }

                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        string ITariffPlan.ModifiedBy { get { return _modifiedBy; } }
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
        Guid ITariffPlan.ConcurrencyId { get { return _concurrencyId; } }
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
        public TariffPlanType TariffPlanType
        { 
            get { return _tariffPlanType; } 
            set 
            {
                // Reference comparison, since TariffPlanType defines no == operator. A different
                // instance with the same data counts as a change.
                if(_tariffPlanType==value)
                {
                    return;
                }

                _tariffPlanType = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// The stored object is returned as its interface with no conversion. The result is null
        /// when no type has been assigned.
        /// </summary>
        ITariffPlanType ITariffPlan.TariffPlanType { get { return _tariffPlanType; } }
        public List<ParkingZoneTariffPlan> ParkingZoneTariffPlans
        { 
            get { return _parkingZoneTariffPlans; } 
            set 
            {
                // Only replacing the list instance raises "ParkingZoneTariffPlans". Adding or
                // removing items in the current list raises nothing.
                if(_parkingZoneTariffPlans==value)
                {
                    return;
                }

                _parkingZoneTariffPlans = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Interface covariance lets the same list be returned as
        /// IEnumerable&lt;IParkingZoneTariffPlan&gt; without copying. The result is null if no list
        /// was ever set.
        /// </summary>
        IEnumerable<IParkingZoneTariffPlan> ITariffPlan.ParkingZoneTariffPlans { get { return _parkingZoneTariffPlans; } }

        /// <summary>
        /// CallerMemberName supplies the calling property's name. For example, the TariffPlanId
        /// setter raises "TariffPlanId", not "Key".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string property = null)
        {
            // Copying the delegate to a local means a handler removed after the null check cannot
            // cause a null invocation.
            var eh = PropertyChanged;
            if(eh!=null)
            {
                eh(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
