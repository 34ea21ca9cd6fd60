/*
 * Read-only link between one parking zone and one tariff plan, carrying both ids and both related
 * objects; ITariffPlan lists these links, so one plan can reach several zones through them.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using Flow.RaltaZo.Domain.Terminals;

    public interface IParkingZoneTariffPlan
    {
        /// <summary>
        /// Typed as the ParkingZone class from the Terminals namespace, not as IParkingZone.
        /// </summary>
        ParkingZone ParkingZone { get; }
        ParkingZoneTariffPlanKey Key { get; }
        Guid ParkingZoneId { get; }
        Guid TariffPlanId { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
        ITariffPlan TariffPlan { get; }
    }
}
