/*
 * Declares the single Create call that builds a parking meter from its key, name, QR code, zone
 * id, Active flag and audit values; the zone object itself is not passed.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
    using System;
    using Braterio.Framework.Construction;

    public interface IParkingMeterFactory : IFactory<IParkingMeter>
    {
        IParkingMeter Create(
            ParkingMeterKey key,
            string name,
            string qRScanCode,
            Guid parkingZoneId,
            bool active,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
