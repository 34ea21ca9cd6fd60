/*
 * Declares a Create call that builds a principal from its key alone.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using Braterio.Framework.Construction;

    public interface IPrincipalFactory : IFactory<IPrincipal>
    {
        IPrincipal Create(
            PrincipalKey key);
    }
}
