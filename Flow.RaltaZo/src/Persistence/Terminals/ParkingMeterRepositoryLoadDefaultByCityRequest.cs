using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  /// <summary>
  /// Holds the city whose default meter is asked for.
  /// </summary>
  public class ParkingMeterRepositoryLoadDefaultByCityRequest
  {
    private Guid _cityId;

    public ParkingMeterRepositoryLoadDefaultByCityRequest(Guid cityId)
    {
      _cityId = cityId;
    }

    public Guid CityId { get { return _cityId; } }
  }
}
