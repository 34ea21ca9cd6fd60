/*
 * Read-only tariff plan type with its key, name and creation, change and concurrency audit fields.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;

    public interface ITariffPlanType
    {
        TariffPlanTypeKey Key { get; }
        string Name { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
    }
}
