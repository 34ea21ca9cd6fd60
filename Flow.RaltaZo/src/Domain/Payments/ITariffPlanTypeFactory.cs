/*
 * Declares the single Create call that builds a tariff plan type from its key, name and audit
 * values, in property order.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using Braterio.Framework.Construction;

    public interface ITariffPlanTypeFactory : IFactory<ITariffPlanType>
    {
        ITariffPlanType Create(
            TariffPlanTypeKey key,
            string name,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
