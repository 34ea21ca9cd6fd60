/*
 * Declares a Create call that builds a severity from its key and name.
 */
namespace Flow.RaltaZo.Domain.Validations
{
    using Braterio.Framework.Construction;

    public interface ISeverityFactory : IFactory<ISeverity>
    {
        ISeverity Create(
            SeverityKey key,
            string name);
    }
}
