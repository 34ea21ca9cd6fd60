/*
 * Read-only parking meter: a name, a QR scan code, an Active flag, the zone it belongs to by id
 * and as an object, and audit fields.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
    using System;

    public interface IParkingMeter
    {
        ParkingMeterKey Key { get; }
        string Name { get; }
        string QRScanCode { get; }
        Guid ParkingZoneId { get; }
        bool Active { get; }
        DateTime CreatedOn { get; }
        string CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        string ModifiedBy { get; }
        Guid ConcurrencyId { get; }
        IParkingZone ParkingZone { get; }
    }
}
