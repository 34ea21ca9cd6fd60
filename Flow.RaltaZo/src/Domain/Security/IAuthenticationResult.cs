/*
 * Minimal outcome of an authentication attempt: a key and a name, with no audit fields.
 */
namespace Flow.RaltaZo.Domain.Security
{
    public interface IAuthenticationResult
    {
        AuthenticationResultKey Key { get; }
        string Name { get; }
    }
}
