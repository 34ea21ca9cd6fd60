/*
 * Culture record for serialization and data binding: private fields carry the DataMember names
 * that form the wire contract, and public properties wrap them and raise PropertyChanged only when
 * a value actually changes. Identity sits in a CultureKey object, while CultureReferenceId is a
 * separate plain Guid with no tie to that key. ICulture receives read-only explicit views of name,
 * language and locale. IsReference on the contract lets the serializer write an instance shared
 * within one graph once and refer to it elsewhere.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Domain.Globalizations
{
    [DataContract(Name = "Culture", Namespace = "http://Flow.RaltaZo/Domain/Globalizations", IsReference = true)]
    public class Culture : ICulture, INotifyPropertyChanged
    {
        #region Instance Variables

        [DataMember(Name = "Key")]
        private CultureKey
            _key;

        [DataMember(Name = "CultureReferenceId")]
        private Guid
            _cultureReferenceId;

        [DataMember(Name = "Name")]
        private String
            _name;

        [DataMember(Name = "Language")]
        private String
            _language;

        [DataMember(Name = "Locale")]
        private String
            _locale;

        #endregion

        #region Contructors

        /// <summary>
        /// The key is created here so CultureId can be read or set at once; a deserialized instance
        /// gets _key from the Key member instead.
        /// </summary>
        public Culture()
        {
            this._key = new CultureKey();
        }

        /// <summary>
        /// Assigns fields directly, so no PropertyChanged fires during construction; key must be
        /// non-null, or CultureId throws on first access.
        /// </summary>
        public Culture(CultureKey key, Guid cultureReferenceId, String name, String language, String locale)
        {
            this._key = key;
            this._cultureReferenceId = cultureReferenceId;
            this._name = name;
            this._language = language;
            this._locale = locale;
        }

        #endregion

        #region Properties

        public CultureKey Key
        {
            get
            {
                return this._key;
            }
        }

        public Guid CultureReferenceId
        {
            get
            {
                return this._cultureReferenceId;
            }
            set
            {
                if (this._cultureReferenceId == value)
                {
                    return;
                }
                this._cultureReferenceId = value;
                this.OnPropertyChanged("CultureReferenceId");
            }
        }

        /// <summary>
        /// Reads and writes pass through the key object, so a caller holding Key sees the change
        /// and that key's hash code moves with it.
        /// </summary>
        public Guid CultureId
        {
            get
            {
                return this.Key.CultureId;
            }
            set
            {
                if (this.Key.CultureId == value)
                {
                    return;
                }
                this.Key.CultureId = value;
                this.OnPropertyChanged("CultureId");
            }
        }

        /// <summary>
        /// Through ICulture the name has no setter; only code holding the class type can change it.
        /// </summary>
        String ICulture.Name
        {
            get
            {
                return this._name;
            }
        }

        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name == value)
                {
                    return;
                }
                this._name = value;
                this.OnPropertyChanged("Name");
            }
        }

        String ICulture.Language
        {
            get
            {
                return this._language;
            }
        }

        public String Language
        {
            get
            {
                return this._language;
            }
            set
            {
                if (this._language == value)
                {
                    return;
                }
                this._language = value;
                this.OnPropertyChanged("Language");
            }
        }

        String ICulture.Locale
        {
            get
            {
                return this._locale;
            }
        }

        public String Locale
        {
            get
            {
                return this._locale;
            }
            set
            {
                if (this._locale == value)
                {
                    return;
                }
                this._locale = value;
                this.OnPropertyChanged("Locale");
            }
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// The handler is copied to a local first so a subscriber removed between the null check
        /// and the call cannot leave a null delegate to invoke; each setter passes its property
        /// name explicitly.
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
