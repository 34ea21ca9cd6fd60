/*
 * Holds one payment-method record, with a culture reference and audit fields, as a data-contract
 * object that announces its own edits. Every setter checks for an actual change before storing and
 * calling OnPropertyChanged. OnPropertyChanged then raises PropertyChanged with the caller's
 * property name. PaymentMethodId has no field of its own: it reads and mutates the identifier
 * inside a PaymentMethodKey object. The IPaymentMethod view exposes the same fields through
 * getters only.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// Reference preservation is enabled, so a PaymentMethod used by several objects in one graph
    /// is serialized once and comes back as one shared instance.
    /// </summary>
    [DataContract(Name = "PaymentMethod", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class PaymentMethod : IPaymentMethod, INotifyPropertyChanged
    {
        /// <summary>
        /// Serialization targets these private fields, which means deserialization sets state
        /// without any change notification.
        /// </summary>
        [DataMember(Name = "Key")]
        private PaymentMethodKey _key;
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
        /// The key is created here so the PaymentMethodId accessors have an object to work on.
        /// Other fields keep their defaults.
        /// </summary>
        public PaymentMethod()
        {
            _key = new PaymentMethodKey();
        }
        
        /// <summary>
        /// Every argument is stored as passed, without checks or events. The key reference is kept,
        /// not cloned, so the caller and this object share it.
        /// </summary>
        public PaymentMethod(PaymentMethodKey key, System.Guid cultureReferenceId, string name, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId)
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
        /// The key cannot be replaced through this property, only its identifier altered through
        /// PaymentMethodId.
        /// </summary>
        public PaymentMethodKey Key
        { 
            get { return _key; }
        }
        
        public System.Guid CultureReferenceId
        { 
            get { return _cultureReferenceId; }
            set
            {
                if (_cultureReferenceId == value)
                    return;
                
                _cultureReferenceId = value;
                OnPropertyChanged();
            }
        }
        
        public System.Guid PaymentMethodId
        {
            get { return this.Key.PaymentMethodId; }
            set
            {
                // Compares against the key's current value, so an unchanged identifier produces
                // neither a write nor an event.
                if (this.Key.PaymentMethodId == value)
                    return;
                
                // Changes the key object itself, which anyone else holding that key will also
                // observe.
                this.Key.PaymentMethodId = value;
                OnPropertyChanged();
            }
        }
        
        string IPaymentMethod.Name
        { 
            get { return _name; }
        }
        
        public string Name
        { 
            get { return _name; }
            set
            {
                // String equality is ordinal and case-sensitive, so a change in letter case alone
                // still raises the event.
                if (_name == value)
                    return;
                
                _name = value;
                OnPropertyChanged();
            }
        }
        
        System.DateTime IPaymentMethod.CreatedOn
        { 
            get { return _createdOn; }
        }
        
        public System.DateTime CreatedOn
        { 
            get { return _createdOn; }
            set
            {
                // DateTime == looks only at ticks, not Kind, so replacing a local time with a UTC
                // time of equal ticks is treated as no change.
                if (_createdOn == value)
                    return;
                
                _createdOn = value;
                OnPropertyChanged();
            }
        }
        
        string IPaymentMethod.CreatedBy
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
        
        System.Nullable<System.DateTime> IPaymentMethod.ModifiedOn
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
        
        string IPaymentMethod.ModifiedBy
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
        
        System.Guid IPaymentMethod.ConcurrencyId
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
        /// When called with no argument, the compiler passes the setter's property name, such as
        /// "ConcurrencyId".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // Taking a local copy of the event delegate avoids calling a null handler if the last
            // subscriber leaves after the check.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

    }
}
