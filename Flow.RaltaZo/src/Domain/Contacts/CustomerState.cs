/*
 * Models one customer-state record, localisable through a culture reference, as a data-contract
 * object that tells listeners when it changes. Setters store a new value only when it differs from
 * the current one and then call OnPropertyChanged. OnPropertyChanged raises PropertyChanged with
 * the name the compiler supplies. The identifier is not a field here: CustomerStateId delegates to
 * a CustomerStateKey object created by the default constructor or passed to the full one. Readers
 * using ICustomerState get the same values without setters.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// Reference tracking is on, so a CustomerState reached through several paths in one graph is
    /// written once and restored as one object.
    /// </summary>
    [DataContract(Name = "CustomerState", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class CustomerState : ICustomerState, INotifyPropertyChanged
    {
        /// <summary>
        /// Private fields marked DataMember are serialized directly, so values set by the
        /// serializer never pass through the change-checking setters.
        /// </summary>
        [DataMember(Name = "Key")]
        private CustomerStateKey _key;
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
        /// The key must exist before CustomerStateId is touched. The remaining fields start at
        /// their defaults.
        /// </summary>
        public CustomerState()
        {
            _key = new CustomerStateKey();
        }
        
        /// <summary>
        /// Assigns every field as given, without validation or events. The key object is shared
        /// with the caller rather than copied.
        /// </summary>
        public CustomerState(CustomerStateKey key, System.Guid cultureReferenceId, string name, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId)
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
        /// Read-only: replacing the key is not possible, only changing its identifier through
        /// CustomerStateId.
        /// </summary>
        public CustomerStateKey Key
        { 
            get { return _key; }
        }
        
        public System.Guid CultureReferenceId
        { 
            get { return _cultureReferenceId; }
            set
            {
                // Equal Guids return early, so listeners only hear about real changes to the
                // culture reference.
                if (_cultureReferenceId == value)
                    return;
                
                _cultureReferenceId = value;
                OnPropertyChanged();
            }
        }
        
        public System.Guid CustomerStateId
        {
            get { return this.Key.CustomerStateId; }
            set
            {
                if (this.Key.CustomerStateId == value)
                    return;
                
                // The identifier is changed inside the key object, so anyone holding the same key
                // sees the new value.
                this.Key.CustomerStateId = value;
                OnPropertyChanged();
            }
        }
        
        string ICustomerState.Name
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
        
        System.DateTime ICustomerState.CreatedOn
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
        
        string ICustomerState.CreatedBy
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
        
        System.Nullable<System.DateTime> ICustomerState.ModifiedOn
        { 
            get { return _modifiedOn; }
        }
        
        public System.Nullable<System.DateTime> ModifiedOn
        { 
            get { return _modifiedOn; }
            set
            {
                // Comparing nullable dates: two nulls are equal and stay silent, while a change
                // from null to a date or back always raises the event.
                if (_modifiedOn == value)
                    return;
                
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        
        string ICustomerState.ModifiedBy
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
        
        System.Guid ICustomerState.ConcurrencyId
        { 
            get { return _concurrencyId; }
        }
        
        public System.Guid ConcurrencyId
        { 
            get { return _concurrencyId; }
            set
            {
                // ConcurrencyId is notified like any other field. Setting it to its current value
                // is ignored.
                if (_concurrencyId == value)
                    return;
                
                _concurrencyId = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called without an argument from each setter, so the raised name matches the property,
        /// for example "ModifiedBy".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // The handler is read once into a local, so a listener removed concurrently after the
            // check cannot cause a null call.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

    }
}
