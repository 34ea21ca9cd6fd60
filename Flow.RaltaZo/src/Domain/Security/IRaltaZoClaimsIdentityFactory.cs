/*
 * Declares a Create call that builds a claims identity from its key alone.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using Braterio.Framework.Construction;

    public interface IRaltaZoClaimsIdentityFactory : IFactory<IRaltaZoClaimsIdentity>
    {
        IRaltaZoClaimsIdentity Create(
            RaltaZoClaimsIdentityKey key);
    }
}
