/*
 * Represents one country-plate record as a serializable data object whose edits can be observed.
 * Its writable properties share one pattern: compare, store only on a real change, then raise
 * PropertyChanged through OnPropertyChanged with the caller's name filled in. Identity is kept in
 * a CountryPlateKey object that CountryPlateId reads and mutates in place. Through ICountryPlate
 * the same fields are exposed read-only.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// With IsReference = true, one CountryPlate referenced from several places is serialized once
    /// and restored as a single shared instance.
    /// </summary>
    [DataContract(Name = "CountryPlate", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class CountryPlate : ICountryPlate, INotifyPropertyChanged
    {
        /// <summary>
        /// These fields are populated directly by the serializer, bypassing the setters, so
        /// deserialization raises no change events.
        /// </summary>
        [DataMember(Name = "Key")]
        private CountryPlateKey _key;
        [DataMember(Name = "Name")]
    	private string _name;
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
    
        public CountryPlate()
        {
            // Without this key object, the CountryPlateId getter and setter would dereference
            // null.
            _key = new CountryPlateKey();
        }
        
        /// <summary>
        /// Keeps the passed key instance rather than copying it. No argument is checked, and a null
        /// key breaks CountryPlateId.
        /// </summary>
        public CountryPlate(CountryPlateKey key, string name, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId)
        {
            _key = key;
            _name = name;
            _createdOn = createdOn;
            _createdBy = createdBy;
            _modifiedOn = modifiedOn;
            _modifiedBy = modifiedBy;
            _concurrencyId = concurrencyId;
        }

        #region INotifyPropertyChanged
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion

        #region Properties

        public CountryPlateKey Key
        { 
            get { return _key; }
        }
        
        public System.Guid CountryPlateId
        {
            get { return this.Key.CountryPlateId; }
            set
            {
                // Compares against the key's current identifier, so assigning the value it already
                // has changes nothing and notifies no one.
                if (this.Key.CountryPlateId == value)
                    return;
                
                this.Key.CountryPlateId = value;
                OnPropertyChanged();
            }
        }
        
        string ICountryPlate.Name
        { 
            get { return _name; }
        }
        
        public string Name
        { 
            get { return _name; }
            set
            {
                // String == is an ordinal, case-sensitive comparison. Changing "ab" to "AB" stores
                // the new text and raises the event, and null to null does neither.
                if (_name == value)
                    return;
                
                _name = value;
                OnPropertyChanged();
            }
        }
        
        System.DateTime ICountryPlate.CreatedOn
        { 
            get { return _createdOn; }
        }
        
        public System.DateTime CreatedOn
        { 
            get { return _createdOn; }
            set
            {
                // DateTime == compares ticks only and ignores Kind. A UTC and a local value with
                // equal ticks count as unchanged, so the old Kind is kept.
                if (_createdOn == value)
                    return;
                
                _createdOn = value;
                OnPropertyChanged();
            }
        }
        
        string ICountryPlate.CreatedBy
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
        
        System.Nullable<System.DateTime> ICountryPlate.ModifiedOn
        { 
            get { return _modifiedOn; }
        }
        
        public System.Nullable<System.DateTime> ModifiedOn
        { 
            get { return _modifiedOn; }
            set
            {
                if (_modifiedOn == value)
                    return;
                
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        
        string ICountryPlate.ModifiedBy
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
        
        System.Guid ICountryPlate.ConcurrencyId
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

        #endregion

        #region Protected Methods

        /// <summary>
        /// The optional parameter is filled by the compiler with the calling member's name. An
        /// explicit string passed here replaces it.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // A local copy of the delegate is used so that an unsubscribe between the null check
            // and the invoke cannot leave a null to call.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

    }
}
