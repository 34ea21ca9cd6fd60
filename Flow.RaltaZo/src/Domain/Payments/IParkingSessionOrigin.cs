/*
 * Read-only record naming one way a parking session can be started, with its key, a name and
 * creation, change and concurrency audit fields.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;

    public interface IParkingSessionOrigin
    {
        ParkingSessionOriginKey Key { get; }
        string Name { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
    }
}
