/*
 * Read-only account data, including email, mobile phone and verification flags, plus a Deactivate
 * method, the only declared member that is not a getter.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System;

    public interface IRaltaZoAccount
    {
        void Deactivate();
        RaltaZoAccountKey Key { get; }
        string Name { get; }
        string Email { get; }
        Guid ID { get; }
        bool RequiresPasswordReset { get; }
        Guid? UserToken { get; }
        string MobilePhoneNumber { get; }
        bool MobilePhoneVerified { get; }
    }
}
