/*
 * Exposes four named parking session origins as properties, plus All, which returns origins in a
 * dictionary keyed by ParkingSessionOriginKey for lookup by key.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System.Collections.Generic;

    public interface IParkingSessionOrigins
    {
        IParkingSessionOrigin MobileApp_GPS { get; }
        IParkingSessionOrigin MobileApp_History { get; }
        IParkingSessionOrigin MobileApp_Manual { get; }
        IParkingSessionOrigin TextMessage { get; }
        Dictionary<ParkingSessionOriginKey, IParkingSessionOrigin> All();
    }
}
