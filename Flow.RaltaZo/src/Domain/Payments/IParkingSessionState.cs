/*
 * Read-only record for one state a parking session can be in, holding its key, name and creation,
 * change and concurrency audit fields.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;

    public interface IParkingSessionState
    {
        ParkingSessionStateKey Key { get; }
        string Name { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
    }
}
