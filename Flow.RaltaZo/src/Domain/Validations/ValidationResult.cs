/*
 * Holds a named collection of validation messages and reports success when none carries the error
 * severity. Messages arrive through Add or Merge, are stored in one list, and are enumerated as
 * IValidationMessage. The key and name setters raise PropertyChanged on real changes.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true, Name = "ValidationResult", Namespace = "http://Flow.RaltaZo/Domain/Validations")]
    public class ValidationResult : IValidationResult, INotifyPropertyChanged, IEnumerable<IValidationMessage>, IEnumerable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Name = "Key")]
        private ValidationResultKey _key;

        [DataMember(Name = "Name")]
        private string _name;

        /// <summary>
        /// The data-contract serializer does not run field initializers, so after deserialization
        /// this list can be null if the data lacked it; IsSuccess checks for that case.
        /// </summary>
        [DataMember(Name = "Validations")]
        private readonly List<ValidationMessage> _validations = new List<ValidationMessage>();

        public ValidationResult()
        {
            _key = new ValidationResultKey();
        }

        public ValidationResult(ValidationResultKey key, string name)
        {
            _key = key;
            _name = name;
        }

        public ValidationResultKey Key { get { return _key; } }
        public Guid ValidationResultId
        {
            get { return Key.ValidationResultId; }
            set
            {
                if (Key.ValidationResultId == value)
                    return;

                Key.ValidationResultId = value;
                OnPropertyChanged();
            }
        }

        string IValidationResult.Name { get { return _name; } }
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

        #region Helper methods

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion

        public bool IsSuccess
        {
            get
            {
                // Matches on SeverityId against Severities.Error, not on object identity. Example:
                // messages carrying the error id alongside any other id give false; messages with
                // only non-error ids, or no messages at all, give true. Every message needs a
                // non-null Severity here.
                return _validations == null || !_validations.Any(i => i.Severity.SeverityId == Severities.Error.Key.SeverityId);
            }
        }

        public bool HasValidationMessages
        {
            get
            {
                return _validations.Any();
            }
        }

        public void Add(ValidationMessage message)
        {
            _validations.Add(message);
        }

        public IEnumerator<IValidationMessage> GetEnumerator()
        {
            // The iterator is deferred, so the list is read as the caller iterates, and adding to
            // it during a foreach throws InvalidOperationException.
            foreach (IValidationMessage message in _validations)
                yield return message;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Merge(IValidationResult validationResult)
        {
            // Each item is cast to ValidationMessage, so other IValidationMessage implementations
            // throw, and the same instances are shared rather than copied. Merging a non-empty
            // result into itself changes the list being enumerated and throws.
            foreach (ValidationMessage message in validationResult)
                _validations.Add(message);
        }
    }
}
