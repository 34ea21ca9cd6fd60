/*
 * Declares the single Create call that builds an account type from its key, name and role name.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using Braterio.Framework.Construction;

    public interface IRaltaZoAccountTypeFactory : IFactory<IRaltaZoAccountType>
    {
        IRaltaZoAccountType Create(
            RaltaZoAccountTypeKey key,
            string name,
            string roleName);
    }
}
