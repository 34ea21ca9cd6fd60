/*
 * Exposes six named authentication outcomes as properties, and All, which returns results in a
 * dictionary keyed by AuthenticationResultKey for lookup from a stored key.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System.Collections.Generic;

    public interface IAuthenticationResults
    {
        IAuthenticationResult ChangePassword { get; }
        IAuthenticationResult ClosedAccount { get; }
        IAuthenticationResult Failed { get; }
        IAuthenticationResult IncorrectPass { get; }
        IAuthenticationResult Success { get; }
        IAuthenticationResult VerifyAccount { get; }
        Dictionary<AuthenticationResultKey, IAuthenticationResult> All();
    }
}
