/*
 * Links a parking zone to a tariff plan by their Guids and adds audit fields, in the same
 * serializable, change-notifying shape as the other domain records. Private DataMember fields form
 * the wire contract, the public setters raise PropertyChanged only on real changes, and
 * IParkingZoneTariffPlan sees get-only explicit implementations, with the tariff plan typed as
 * ITariffPlan. The TariffPlan object is serialized alongside its id, but the ParkingZone reference
 * is not, so it has to be set again after deserialization. Ids and objects are stored
 * independently: no setter updates the matching other one.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Flow.RaltaZo.Domain.Terminals;

namespace Flow.RaltaZo.Domain.Payments
{
    [DataContract(Name = "ParkingZoneTariffPlan", Namespace = "http://Flow.RaltaZo/Domain/Payments", IsReference = true)]
    public class ParkingZoneTariffPlan : IParkingZoneTariffPlan, INotifyPropertyChanged
    {
        /// <summary>
        /// Carries no DataMember, so under this DataContract the serializer skips it in both
        /// directions and it is null on a deserialized instance.
        /// </summary>
        private ParkingZone _parkingZone;

        #region Instance Variables

        [DataMember(Name = "Key")]
        private ParkingZoneTariffPlanKey
            _key;

        [DataMember(Name = "ParkingZoneId")]
        private Guid
            _parkingZoneId;

        [DataMember(Name = "TariffPlanId")]
        private Guid
            _tariffPlanId;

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

        /// <summary>
        /// Held in addition to _tariffPlanId and serialized with it; nothing here checks that the
        /// two refer to the same plan.
        /// </summary>
        [DataMember(Name = "TariffPlan")]
        private TariffPlan
            _tariffPlan;

        #endregion

        #region Contructors

        /// <summary>
        /// Leaves both object references null and the id Guids empty until they are set.
        /// </summary>
        public ParkingZoneTariffPlan()
        {
            this._key = new ParkingZoneTariffPlanKey();
        }

        /// <summary>
        /// Same as the overload below without the tariff plan; assigning null there only restates
        /// the field's default.
        /// </summary>
        public ParkingZoneTariffPlan(ParkingZoneTariffPlanKey key, Guid parkingZoneId, Guid tariffPlanId, DateTime createdOn, String createdBy, DateTime? modifiedOn, String modifiedBy, Guid concurrencyId)
        {
            this._key = key;
            this._parkingZoneId = parkingZoneId;
            this._tariffPlanId = tariffPlanId;
            this._createdOn = createdOn;
            this._createdBy = createdBy;
            this._modifiedOn = modifiedOn;
            this._modifiedBy = modifiedBy;
            this._concurrencyId = concurrencyId;
            this._tariffPlan = null;
        }

        /// <summary>
        /// Fields are assigned directly, so no events fire; a null key makes
        /// ParkingZoneTariffPlanId throw on first access.
        /// </summary>
        public ParkingZoneTariffPlan(ParkingZoneTariffPlanKey key, Guid parkingZoneId, Guid tariffPlanId, DateTime createdOn, String createdBy, DateTime? modifiedOn, String modifiedBy, Guid concurrencyId, TariffPlan tariffPlan)
        {
            this._key = key;
            this._parkingZoneId = parkingZoneId;
            this._tariffPlanId = tariffPlanId;
            this._createdOn = createdOn;
            this._createdBy = createdBy;
            this._modifiedOn = modifiedOn;
            this._modifiedBy = modifiedBy;
            this._concurrencyId = concurrencyId;
            this._tariffPlan = tariffPlan;
        }

        #endregion
        
        /// <summary>
        /// Plain pass-through with no equality check and no PropertyChanged, so bound views are not
        /// told when the zone object is replaced.
        /// </summary>
        public ParkingZone ParkingZone
        {
            get
            {
                return _parkingZone;
            }
            set
            {
                _parkingZone = value;
            }
        }

        #region Properties

        public ParkingZoneTariffPlanKey Key
        {
            get
            {
                return this._key;
            }
        }

        /// <summary>
        /// Stored in the key object, so changing it alters that key's equality and hash code for
        /// anyone already holding Key.
        /// </summary>
        public Guid ParkingZoneTariffPlanId
        {
            get
            {
                return this.Key.ParkingZoneTariffPlanId;
            }
            set
            {
                if (this.Key.ParkingZoneTariffPlanId == value)
                {
                    return;
                }
                this.Key.ParkingZoneTariffPlanId = value;
                this.OnPropertyChanged("ParkingZoneTariffPlanId");
            }
        }

        Guid IParkingZoneTariffPlan.ParkingZoneId
        {
            get
            {
                return this._parkingZoneId;
            }
        }

        public Guid ParkingZoneId
        {
            get
            {
                return this._parkingZoneId;
            }
            set
            {
                if (this._parkingZoneId == value)
                {
                    return;
                }
                this._parkingZoneId = value;
                this.OnPropertyChanged("ParkingZoneId");
            }
        }

        Guid IParkingZoneTariffPlan.TariffPlanId
        {
            get
            {
                return this._tariffPlanId;
            }
        }

        public Guid TariffPlanId
        {
            get
            {
                return this._tariffPlanId;
            }
            set
            {
                if (this._tariffPlanId == value)
                {
                    return;
                }
                this._tariffPlanId = value;
                this.OnPropertyChanged("TariffPlanId");
            }
        }

        DateTime IParkingZoneTariffPlan.CreatedOn
        {
            get
            {
                return this._createdOn;
            }
        }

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

        String IParkingZoneTariffPlan.CreatedBy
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

        DateTime? IParkingZoneTariffPlan.ModifiedOn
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
                // Expanded nullable comparison: null to null returns early, null to a value or a
                // value to null raises the event, and two set values raise it only when they
                // differ.
                if (oldValue.HasValue == newValue.HasValue && (!oldValue.HasValue || oldValue.GetValueOrDefault() == newValue.GetValueOrDefault()))
                {
                    return;
                }
                this._modifiedOn = value;
                this.OnPropertyChanged("ModifiedOn");
            }
        }

        String IParkingZoneTariffPlan.ModifiedBy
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

        Guid IParkingZoneTariffPlan.ConcurrencyId
        {
            get
            {
                return this._concurrencyId;
            }
        }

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

        /// <summary>
        /// Replacing the object leaves TariffPlanId as it was; assigning the instance already held
        /// compares equal and raises nothing.
        /// </summary>
        public TariffPlan TariffPlan
        {
            get
            {
                return this._tariffPlan;
            }
            set
            {
                if(this._tariffPlan == value)
                {
                    return;
                }
                this._tariffPlan = value;
                this.OnPropertyChanged("TariffPlan");
            }
        }

        /// <summary>
        /// Returns the same object typed as ITariffPlan with no setter, so code holding only
        /// IParkingZoneTariffPlan cannot replace the plan.
        /// </summary>
        ITariffPlan IParkingZoneTariffPlan.TariffPlan
        {
            get
            {
                return this._tariffPlan;
            }
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Copies the handler before the null check so a subscriber detached in between cannot
        /// leave a null delegate; CallerMemberName only matters when no name is passed, which none
        /// of the setters do.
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

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #endregion
    }
}
