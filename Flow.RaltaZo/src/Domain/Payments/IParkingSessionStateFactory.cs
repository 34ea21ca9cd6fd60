/*
 * Declares the single Create call that builds a parking session state from its key, name and audit
 * values, in the same order as the record's properties.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using Braterio.Framework.Construction;

    public interface IParkingSessionStateFactory : IFactory<IParkingSessionState>
    {
        IParkingSessionState Create(
            ParkingSessionStateKey key,
            string name,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
