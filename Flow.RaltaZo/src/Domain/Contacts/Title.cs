/*
 * Represents one title record, tied to a culture reference and carrying audit fields, as a
 * data-contract object that reports its own changes. Writable properties only store and notify
 * when the new value differs from the current one. Notification goes through OnPropertyChanged,
 * which raises PropertyChanged with the compiler-supplied property name. TitleId reads and writes
 * the identifier kept inside a TitleKey object. ITitle consumers see the same fields through
 * read-only accessors.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Contacts
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so one Title referenced from
    /// many records is restored as a single instance.
    /// </summary>
    [DataContract(Name = "Title", Namespace = "http://Flow.RaltaZo/Domain/Contacts", IsReference = true)]
    public class Title : ITitle, INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are serialized directly, not through the properties, so no change events fire
        /// when an instance is rebuilt from serialized data.
        /// </summary>
        [DataMember(Name = "Key")]
        private TitleKey _key;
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
        /// Supplies a key object up front, because TitleId dereferences Key on every read and
        /// write.
        /// </summary>
        public Title()
        {
            _key = new TitleKey();
        }
        
        /// <summary>
        /// Assigns all state as given and raises nothing. A null key is accepted here but makes
        /// TitleId throw later.
        /// </summary>
        public Title(TitleKey key, System.Guid cultureReferenceId, string name, System.DateTime createdOn, string createdBy, System.Nullable<System.DateTime> modifiedOn, string modifiedBy, System.Guid concurrencyId)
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

        public TitleKey Key
        { 
            get { return _key; }
        }
        
        public System.Guid CultureReferenceId
        { 
            get { return _cultureReferenceId; }
            set
            {
                // An equal Guid leaves the field untouched and sends no notification.
                if (_cultureReferenceId == value)
                    return;
                
                _cultureReferenceId = value;
                OnPropertyChanged();
            }
        }
        
        public System.Guid TitleId
        {
            get { return this.Key.TitleId; }
            set
            {
                if (this.Key.TitleId == value)
                    return;
                
                // The new identifier lands inside the shared key object, so the same change is
                // visible through Key.
                this.Key.TitleId = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// The interface exposes Name read-only, and it returns the same backing value as the
        /// public property.
        /// </summary>
        string ITitle.Name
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
        
        System.DateTime ITitle.CreatedOn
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
        
        string ITitle.CreatedBy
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
        
        System.Nullable<System.DateTime> ITitle.ModifiedOn
        { 
            get { return _modifiedOn; }
        }
        
        public System.Nullable<System.DateTime> ModifiedOn
        { 
            get { return _modifiedOn; }
            set
            {
                // Nullable equality: null against null is unchanged, while null against a date or
                // a date against null counts as a change and is announced.
                if (_modifiedOn == value)
                    return;
                
                _modifiedOn = value;
                OnPropertyChanged();
            }
        }
        
        string ITitle.ModifiedBy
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
        
        System.Guid ITitle.ConcurrencyId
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
        /// CallerMemberName fills in the calling setter's name, so a call from the TitleId setter
        /// reports "TitleId".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // Capturing the delegate in a local means an unsubscribe on another thread after the
            // check cannot leave a null to invoke.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

    }
}
