using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Base class for response classes with a validation result handling
    /// </summary>
    public abstract class ResponseBase
    {
        /// <summary>
        /// The validationmessages from the ValidationResult of Flow.RaltaZo.Domain, saved as strings for easy handling
        /// </summary>
        private List<string> _validationMessages;
        /// <summary>
        /// ValidationResult of this response. Is success when validation succeeded.
        /// </summary>
        public ValidationResultType ValidationResult { get; protected set; }
        /// <summary>
        /// Flag to identify whether the response has validatalions
        /// </summary>
        public bool HasValidationMessages
        {
            get { return _validationMessages.Any(); }
        }
        public bool IsSuccess
        {
            // Derived classes may set ValidationResult after this constructor, so IsSuccess
            // reflects the last assignment.
            get { return ValidationResult == ValidationResultType.Success; }
        }
        /// <summary>
        /// Returns a concatenated list of all validationmessages
        /// </summary>
        public string ValidationMessages
        {
            // Every message, the last included, is followed by a newline. For example ["A","B"]
            // gives "A\nB\n", and an empty list gives an empty string.
            get { return _validationMessages.Aggregate(string.Empty, (agg, next) => agg + next + global::System.Environment.NewLine); }
        }
        /// <summary>
        /// Constructor sets the validation. When the result is NULL then the validation will succeed
        /// </summary>
        /// <param name="result">can be NULL</param>
        protected ResponseBase(ValidationResult result)
        {
            _validationMessages = new List<string>();
            // The object cast makes this a reference check, so no == overload on ValidationResult
            // is involved.
            if ((object)result == null || result.IsSuccess)
            {
                ValidationResult = ValidationResultType.Success;
            }
            else
            {
                ValidationResult = ValidationResultType.Fail;
                // A failed result without messages still sets Fail. IsSuccess and
                // HasValidationMessages are then both false.
                if (!result.HasValidationMessages) return;
                _validationMessages.AddRange(result.Select(d => d.Message));
            }
        }
    }
}
