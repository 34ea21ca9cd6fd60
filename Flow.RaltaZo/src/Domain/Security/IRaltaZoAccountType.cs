/*
 * Describes an account type by key, name and the role name tied to it.
 */
namespace Flow.RaltaZo.Domain.Security
{
    public interface IRaltaZoAccountType
    {
        RaltaZoAccountTypeKey Key { get; }
        string Name { get; }
        string RoleName { get; }
    }
}
