/*
 * Declares the single Create call that builds an account from its key and the seven account
 * values, in the order of the account's properties.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System;
    using Braterio.Framework.Construction;

    public interface IRaltaZoAccountFactory : IFactory<IRaltaZoAccount>
    {
        IRaltaZoAccount Create(
            RaltaZoAccountKey key,
            string name,
            string email,
            Guid iD,
            bool requiresPasswordReset,
            Guid? userToken,
            string mobilePhoneNumber,
            bool mobilePhoneVerified);
    }
}
