/*
 * Holds a tariff plan type record: a key, a culture reference, a name, audit stamps and a
 * concurrency GUID. DataContractSerializer fills it through the private fields, so loading it
 * raises no events. Public setters store a new value and raise PropertyChanged only when it
 * differs from the current one under ==. ITariffPlanType gives read-only access to the same
 * fields, and TariffPlan exposes instances of this type through that interface.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Payments
{
    /// <summary>
    /// IsReference=true lets several tariff plans that share one type instance point to a single
    /// serialized copy of it.
    /// </summary>
    [DataContract(Name = "TariffPlanType", Namespace = "http://Flow.RaltaZo/Domain/Payments", IsReference=true)]
    public class TariffPlanType : ITariffPlanType, INotifyPropertyChanged
    {
        [DataMember(Name="Key")]
        private TariffPlanTypeKey _key;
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
        /// Creates a key so that TariffPlanTypeId works at once. The remaining fields stay at their
        /// defaults: Guid.Empty, null strings, DateTime.MinValue and a null ModifiedOn.
        /// </summary>
        public TariffPlanType()
        {
            _key = new TariffPlanTypeKey();
        }

        /// <summary>
        /// Assigns each argument unchecked. A null key is stored and later breaks TariffPlanTypeId.
        /// </summary>
        public TariffPlanType(TariffPlanTypeKey key, Guid cultureReferenceId, string name, DateTime createdOn, string createdBy, DateTime? modifiedOn, string modifiedBy, Guid concurrencyId)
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

        public TariffPlanTypeKey Key { get { return _key; } }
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
        /// No field of its own; the id lives in Key. A change raises "TariffPlanTypeId", and any
        /// other holder of the same key object sees the new id.
        /// </summary>
        public Guid TariffPlanTypeId
        { 
            get { return Key.TariffPlanTypeId; } 
            set 
            {
                if(Key.TariffPlanTypeId==value)
                {
                    return;
                }

                Key.TariffPlanTypeId = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Read-only through the interface; only code that holds the class can rename.
        /// </summary>
        string ITariffPlanType.Name { get { return _name; } }
        public string Name
        { 
            get { return _name; } 
            set 
            {
                // String == compares content, so an equal name held in a different instance causes
                // no event.
                if(_name==value)
                {
                    return;
                }

                _name = value;
                OnPropertyChanged();
            }
        }
        DateTime ITariffPlanType.CreatedOn { get { return _createdOn; } }
        public DateTime CreatedOn
        { 
            get { return _createdOn; } 
            set 
            {
                // DateTime == ignores Kind and compares ticks only.
                if(_createdOn==value)
                {
                    return;
                }

                _createdOn = value;
                OnPropertyChanged();
            }
        }
        string ITariffPlanType.CreatedBy { get { return _createdBy; } }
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
        DateTime? ITariffPlanType.ModifiedOn { get { return _modifiedOn; } }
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
        string ITariffPlanType.ModifiedBy { get { return _modifiedBy; } }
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
        Guid ITariffPlanType.ConcurrencyId { get { return _concurrencyId; } }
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
        /// The calling property's name comes from CallerMemberName. The delegate is copied to a
        /// local before the null check so that an unsubscribe in between cannot cause a null call.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string property = null)
        {
            var eh = PropertyChanged;
            if(eh!=null)
            {
                eh(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
