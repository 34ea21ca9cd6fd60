/*
 * Declares the single Create call that builds a parking zone from its key, name, city and operator
 * ids, Active flag and audit values; the city object is not passed.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
    using System;
    using Braterio.Framework.Construction;

    public interface IParkingZoneFactory : IFactory<IParkingZone>
    {
        IParkingZone Create(
            ParkingZoneKey key,
            string name,
            Guid cityId,
            Guid parkingOperatorId,
            bool active,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
