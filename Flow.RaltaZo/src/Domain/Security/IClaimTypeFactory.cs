/*
 * Declares the single Create call that builds a claim type from its key, name and type string.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System;
    using Braterio.Framework.Construction;

    public interface IClaimTypeFactory : IFactory<IClaimType>
    {
        IClaimType Create(
            ClaimTypeKey key,
            string name,
            String type);
    }
}
