/*
 * An enumerable set of validation messages with Add for one message and Merge for another whole
 * result, plus IsSuccess and HasValidationMessages flags.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using System.Collections.Generic;

    public interface IValidationResult : IEnumerable<IValidationMessage>
    {
        /// <summary>
        /// Takes the ValidationMessage class, not IValidationMessage.
        /// </summary>
        void Add(ValidationMessage message);
        void Merge(IValidationResult validationResult);
        ValidationResultKey Key { get; }
        string Name { get; }
        bool IsSuccess { get; }
        bool HasValidationMessages { get; }
    }
}
