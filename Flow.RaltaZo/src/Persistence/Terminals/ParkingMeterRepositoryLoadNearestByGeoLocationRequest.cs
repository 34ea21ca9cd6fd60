/*
 * Request for the nearest meters: a coordinate pair as decimals plus MaxAmount, all stored without
 * checks, so a latitude beyond ±90, a longitude beyond ±180, or a zero or negative MaxAmount reach
 * the repository as given.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadNearestByGeoLocationRequest
  {
    private int _maxAmount;

    private Decimal _latitude;

    private Decimal _longitude;

    public ParkingMeterRepositoryLoadNearestByGeoLocationRequest(int maxAmount, Decimal latitude, Decimal longitude)
    {
      _maxAmount = maxAmount;
      _latitude = latitude;
      _longitude = longitude;
    }

    public int MaxAmount {
      get { return _maxAmount; }
    }

    public Decimal Latitude {
      get { return _latitude; }
    }

    public Decimal Longitude {
      get { return _longitude; }
    }
  }
}
