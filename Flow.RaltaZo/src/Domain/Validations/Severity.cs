/*
 * Represents a named severity level identified by a SeverityKey, and raises PropertyChanged when
 * its id or name actually changes. ValidationResult decides success by comparing SeverityId
 * against the error severity's id, so the id, not Name, is what classifies a message.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true, Name = "Severity", Namespace = "http://Flow.RaltaZo/Domain/Validations")]
    public class Severity : ISeverity, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Name = "Key")]
        private SeverityKey _key;

        [DataMember(Name = "Name")]
        private string _name;

        public Severity()
        {
            _key = new SeverityKey();
        }

        public Severity(SeverityKey key, string name)
        {
            _key = key;
            _name = name;
        }

        public SeverityKey Key { get { return _key; } }
        public Guid SeverityId
        {
            get { return Key.SeverityId; }
            set
            {
                if (Key.SeverityId == value)
                    return;

                // This writes through to the key object, which also changes that key's hash code.
                Key.SeverityId = value;
                OnPropertyChanged();
            }
        }

        string ISeverity.Name { get { return _name; } }

        public string Name
        {
            get { return _name; }
            set
            {
                // String == compares by value, so assigning an equal string raises no event.
                if (_name == value)
                    return;

                _name = value;
                OnPropertyChanged();
            }
        }

        #region Helper methods

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // The local copy guards against a handler being removed between the check and the
            // call.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion
    }
}
