/*
 * Result of the zone lookup, wrapping the domain ParkingZone; the value passed in is stored
 * without checks.
 */
using Flow.RaltaZo.Domain.Terminals;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingZoneRepositoryLoadByIdResponse
  {
    private ParkingZone _parkingZone;

    public ParkingZoneRepositoryLoadByIdResponse(ParkingZone parkingZone)
    {
      _parkingZone = parkingZone;
    }

    public ParkingZone ParkingZone { get { return _parkingZone; } }
  }
}
