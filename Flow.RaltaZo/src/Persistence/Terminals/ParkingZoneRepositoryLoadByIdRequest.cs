/*
 * Request for one parking zone by its Guid together with a culture Guid, the same id-plus-culture
 * shape as the city lookup by id.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingZoneRepositoryLoadByIdRequest
  {
    private Guid _parkingZoneId;

    private Guid _cultureId;

    public ParkingZoneRepositoryLoadByIdRequest(Guid parkingZoneId, Guid cultureId)
    {
      _parkingZoneId = parkingZoneId;
      _cultureId = cultureId;
    }

    public Guid ParkingZoneId { get{ return _parkingZoneId; } }

    public Guid CultureId { get{ return _cultureId; } }
  }
}
