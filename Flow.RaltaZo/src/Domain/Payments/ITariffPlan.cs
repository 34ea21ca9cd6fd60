/*
 * Read-only tariff plan: a name and type, a validity window whose end is optional, seven weekday
 * flags, a byte array named Assembly, audit fields, and the zone links that use the plan.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using System.Collections.Generic;

    public interface ITariffPlan
    {
        TariffPlanKey Key { get; }
        string Name { get; }
        Guid TariffPlanTypeId { get; }
        DateTime StartDateTime { get; }
        /// <summary>
        /// Null means no end time is stored for the plan.
        /// </summary>
        DateTime? EndDateTime { get; }
        byte[] Assembly { get; }
        bool Monday { get; }
        bool Tuesday { get; }
        bool Wednesday { get; }
        bool Thursday { get; }
        bool Friday { get; }
        bool Saturday { get; }
        bool Sunday { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
        ITariffPlanType TariffPlanType { get; }
        IEnumerable<IParkingZoneTariffPlan> ParkingZoneTariffPlans { get; }
    }
}
