/*
 * Declares the single Create call that builds a zone-to-plan link from its key, the zone id, the
 * tariff plan id and audit values; the related zone and plan objects are not passed in.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using Braterio.Framework.Construction;

    public interface IParkingZoneTariffPlanFactory : IFactory<IParkingZoneTariffPlan>
    {
        IParkingZoneTariffPlan Create(
            ParkingZoneTariffPlanKey key,
            Guid parkingZoneId,
            Guid tariffPlanId,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
