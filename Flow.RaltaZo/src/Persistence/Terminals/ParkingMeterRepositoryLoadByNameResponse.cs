/*
 * Result of the by-name meter lookup. Its ParkingMeter record is narrower than the others, holding
 * only the meter id and its zone id, with no names or descriptions.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadByNameResponse
  {
    private ParkingMeter _meter;
    public ParkingMeterRepositoryLoadByNameResponse(ParkingMeter parkingMeter) { _meter = parkingMeter; }
    public ParkingMeter Meter { get { return _meter; } }

    public class ParkingMeter
    {
      private Guid _parkingMeterId;
      public Guid ParkingMeterId {
        get { return _parkingMeterId; }
        set {
          // The early return on an equal Guid makes the setter a no-op for unchanged values.
          if (_parkingMeterId == value) { return; }
          _parkingMeterId = value;
        }
      }

      private Guid _parkingZoneId;
      public Guid ParkingZoneId {
        get { return _parkingZoneId; }
        set {
          if (_parkingZoneId == value) { return; }
          _parkingZoneId = value;
        }
      }
    }
  }
}
