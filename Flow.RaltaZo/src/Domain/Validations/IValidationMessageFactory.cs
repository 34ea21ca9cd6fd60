/*
 * Declares a Create call taking key, element and message; no severity parameter is declared.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using Braterio.Framework.Construction;

    public interface IValidationMessageFactory : IFactory<IValidationMessage>
    {
        IValidationMessage Create(
            ValidationMessageKey key,
            string element,
            string message);
    }
}
