/*
 * Read-only parking zone with its name, city and operator ids, an Active flag, audit fields, and
 * the city as an object.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
    using System;

    public interface IParkingZone
    {
        ParkingZoneKey Key { get; }
        string Name { get; }
        Guid CityId { get; }
        Guid ParkingOperatorId { get; }
        bool Active { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
        ICity City { get; }
    }
}
