/*
 * Declares a Create call that builds an empty-named or named validation result from its key and
 * name.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using Braterio.Framework.Construction;

    public interface IValidationResultFactory : IFactory<IValidationResult>
    {
        IValidationResult Create(
            ValidationResultKey key,
            string name);
    }
}
