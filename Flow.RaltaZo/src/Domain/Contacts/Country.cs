/*
 * Holds one country record as a data object that the data contract serializer can round-trip and
 * that listeners can watch for edits. Each writable property compares the incoming value with the
 * stored one and, only when they differ, stores it and calls OnPropertyChanged, which raises
 * PropertyChanged with the property's name. The record's identity is held in a separate CountryKey
 * object, and CountryId reads and writes through that key. Code holding an ICountry reads the same
 * backing fields through getters only.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once and refer back to it, so a
    /// Country shared by several objects is still one instance after a round trip.
    /// </summary>
    [DataContract(Name = "Country", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class Country : ICountry, INotifyPropertyChanged
    {
        /// <summary>
        /// The attributes sit on fields, not properties, so the serializer fills these directly and
        /// no PropertyChanged is raised while an instance is deserialized.
        /// </summary>
        [DataMember(Name = "Key")]
        private CountryKey _key;
        [DataMember(Name = "CultureReferenceId")]
    	private System.Guid _cultureReferenceId;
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
    
        /// <summary>
        /// Creates an empty key so that CountryId can be read or set at once. Every other field
        /// keeps its type's default value.
        /// </summary>
        public Country()
        {
            _key = new CountryKey();
        }
        
        /// <summary>
        /// Stores the caller's key object itself, not a copy. A later CountryId change alters that
        /// key for every holder of it, and a null key makes CountryId throw NullReferenceException.
        /// </summary>
        public Country(CountryKey key, System.Guid cultureReferenceId, string name, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId)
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

        #region INotifyPropertyChanged
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion

        #region Properties

        /// <summary>
        /// There is no setter, so the key object cannot be swapped. Only its identifier can change,
        /// through CountryId.
        /// </summary>
        public CountryKey Key
        { 
            get { return _key; }
        }
        
        public System.Guid CultureReferenceId
        { 
            get { return _cultureReferenceId; }
            set
            {
                // Returns before storing or notifying when the value is unchanged, so assigning
                // the same Guid twice raises the event once.
                if (_cultureReferenceId == value)
                    return;
                
                _cultureReferenceId = value;
                OnPropertyChanged();
            }
        }
        
        public System.Guid CountryId
        {
            get { return this.Key.CountryId; }
            set
            {
                if (this.Key.CountryId == value)
                    return;
                
                // Writes into the key object, so Key shows the change too. The event still names
                // CountryId, not Key.
                this.Key.CountryId = value;
                OnPropertyChanged();
            }
        }
        
        string ICountry.Name
        { 
            get { return _name; }
        }
        
        public string Name
        { 
            get { return _name; }
            set
            {
                if (_name == value)
                    return;
                
                _name = value;
                OnPropertyChanged();
            }
        }
        
        System.DateTime ICountry.CreatedOn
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
        
        string ICountry.CreatedBy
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
        
        System.Nullable<System.DateTime> ICountry.ModifiedOn
        { 
            get { return _modifiedOn; }
        }
        
        public System.Nullable<System.DateTime> ModifiedOn
        { 
            get { return _modifiedOn; }
            set
            {
                // Nullable comparison: null against null is equal and raises nothing, while null
                // to a date, or a date back to null, raises the event.
                if (_modifiedOn == value)
                    return;
                
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        
        string ICountry.ModifiedBy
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
        
        System.Guid ICountry.ConcurrencyId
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
        /// CallerMemberName supplies the caller's property name, so a call from the Name setter
        /// raises PropertyChanged with "Name".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

    }
}
