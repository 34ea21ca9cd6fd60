/*
 * Request for LoadByCity: the Guid of the city whose parking meters are listed.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadByCityRequest
  {
    private Guid _cityId;

    public ParkingMeterRepositoryLoadByCityRequest(Guid cityId)
    {
      _cityId = cityId;
    }

    public Guid CityId { get { return _cityId; } }
  }
}
