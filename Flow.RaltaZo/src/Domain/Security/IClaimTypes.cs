/*
 * Exposes the Role claim type, and All for lookup of claim types by key.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System.Collections.Generic;

    public interface IClaimTypes
    {
        IClaimType Role { get; }
        Dictionary<ClaimTypeKey, IClaimType> All();
    }
}
