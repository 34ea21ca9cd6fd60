/*
 * Read-only city record with its country id, name, an Active flag and creation, change and
 * concurrency audit fields.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
    using System;

    public interface ICity
    {
        CityKey Key { get; }
        Guid CountryId { get; }
        string Name { get; }
        bool Active { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
    }
}
