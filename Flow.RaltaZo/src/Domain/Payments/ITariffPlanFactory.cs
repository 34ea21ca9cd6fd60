/*
 * Declares the single Create call that builds a tariff plan from scalar values; the plan type
 * object and the zone links are not passed in.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using Braterio.Framework.Construction;

    public interface ITariffPlanFactory : IFactory<ITariffPlan>
    {
        /// <summary>
        /// The seven bool parameters run Monday to Sunday in that order and are easy to shift by
        /// one, so pass them by name.
        /// </summary>
        ITariffPlan Create(
            TariffPlanKey key,
            string name,
            Guid tariffPlanTypeId,
            DateTime startDateTime,
            DateTime? endDateTime,
            byte[] assembly,
            bool monday,
            bool tuesday,
            bool wednesday,
            bool thursday,
            bool friday,
            bool saturday,
            bool sunday,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
