/*
 * Holds one validation finding: the element it concerns, its text and its severity, under a
 * ValidationMessageKey. The key, Element and Message setters raise PropertyChanged on real
 * changes, while the Severity setter and ChangeMessage write their fields directly and raise no
 * event. ValidationResult collects these objects and reads each one's Severity to decide success.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true, Name = "ValidationMessage", Namespace = "http://Flow.RaltaZo/Domain/Validations")]
    public class ValidationMessage : IValidationMessage, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Name = "Key")]
        private ValidationMessageKey _key;

        [DataMember(Name = "Element")]
        private string _element;

        [DataMember(Name = "Message")]
        private string _message;

        [DataMember(Name = "Severity")]
        private Severity _severity;

        public ValidationMessage()
        {
            _key = new ValidationMessageKey();
        }

        /// <summary>
        /// This leaves the severity null. Such a message needs a Severity assigned before IsSuccess
        /// is read on a ValidationResult holding it, since that reads Severity.SeverityId.
        /// </summary>
        public ValidationMessage(ValidationMessageKey key, string element, string message)
        {
            _key = key;
            _element = element;
            _message = message;
        }

        public ValidationMessage(ValidationMessageKey key, string element, string message, ISeverity severity)
        {
            _key = key;
            _element = element;
            _message = message;
            // The cast requires the concrete Severity class: any other ISeverity implementation
            // throws InvalidCastException, while null passes through.
            _severity = (Severity)severity;
        }

        public ValidationMessageKey Key { get { return _key; } }
        public Guid ValidationMessageId
        {
            get { return Key.ValidationMessageId; }
            set
            {
                if (Key.ValidationMessageId == value)
                    return;

                // The key is changed in place, so its hash code changes with it.
                Key.ValidationMessageId = value;
                OnPropertyChanged();
            }
        }

        string IValidationMessage.Element { get { return _element; } }

        public string Element
        {
            get { return _element; }
            set
            {
                if (_element == value)
                    return;

                _element = value;
                OnPropertyChanged();
            }
        }

        string IValidationMessage.Message { get { return _message; } }

        public string Message
        {
            get { return _message; }
            set
            {
                if (_message == value)
                    return;

                _message = value;
                OnPropertyChanged();
            }
        }

        #region Helper methods

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

        public Severity Severity
        {
            get { return _severity; }
            set { _severity = value; }
        }

        ISeverity IValidationMessage.Severity { get { return _severity; } }

        /// <summary>
        /// Replaces the text without the equality check or a PropertyChanged event, so bound
        /// listeners are not notified.
        /// </summary>
        public void ChangeMessage(string message)
        {
            _message = message;
        }
    }
}
