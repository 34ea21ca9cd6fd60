/*
 * Declares the single Create call that builds an authentication result from its key and name.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using Braterio.Framework.Construction;

    public interface IAuthenticationResultFactory : IFactory<IAuthenticationResult>
    {
        IAuthenticationResult Create(
            AuthenticationResultKey key,
            string name);
    }
}
