/*
 * Result of LoadNearestByGeoLocation: a sequence of ParkingMeter records that add DistanceInMeters
 * to the usual meter, zone, country and city fields. The sequence is stored as given, so its order
 * is whatever the repository produced.
 */
using System;
using System.Collections.Generic;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadNearestByGeoLocationResponse
  {
    private IEnumerable<ParkingMeter> _parkingMeters;
    public ParkingMeterRepositoryLoadNearestByGeoLocationResponse(IEnumerable<ParkingMeter> parkingMeters)
    {
      _parkingMeters = parkingMeters;
    }

    public IEnumerable<ParkingMeter> ParkingMeters
    {
      get { return _parkingMeters; }
    }

    /// <summary>
    /// Not a data contract, unlike the by-city record; it is also the only meter record that
    /// carries a distance.
    /// </summary>
    public class ParkingMeter
    {
      private Guid _parkingMeterId;
      public Guid ParkingMeterId
      {
        get { return _parkingMeterId; }
        set
        {
          // An equal Guid returns early, so the field is written only when the id changes.
          if (_parkingMeterId == value) return;
          _parkingMeterId = value;
        }
      }

      private string _parkingMeterName;
      public string ParkingMeterName
      {
        get { return _parkingMeterName; }
        set
        {
          if (_parkingMeterName == value) return;
          _parkingMeterName = value;
        }
      }

      private string _parkingMeterDescription;
      public string ParkingMeterDescription
      {
        get { return _parkingMeterDescription; }
        set
        {
          if (_parkingMeterDescription == value) return;
          _parkingMeterDescription = value;
        }
      }

      private Guid _parkingZoneId;
      public Guid ParkingZoneId
      {
        get { return _parkingZoneId; }
        set
        {
          if (_parkingZoneId == value) return;
          _parkingZoneId = value;
        }
      }

      private string _parkingZoneName;
      public string ParkingZoneName
      {
        get { return _parkingZoneName; }
        set
        {
          if (_parkingZoneName == value) return;
          _parkingZoneName = value;
        }
      }

      private string _countryName;
      public string CountryName
      {
        get { return _countryName; }
        set
        {
          if (_countryName == value) return;
          _countryName = value;
        }
      }

      private string _cityName;
      public string CityName
      {
        get { return _cityName; }
        set
        {
          if (_cityName == value) return;
          _cityName = value;
        }
      }

      /// <summary>
      /// A double, unlike the decimal coordinates in the request; the repository fills it, and
      /// nothing here computes it.
      /// </summary>
      private double _distanceInMeters;
      public double DistanceInMeters
      {
        get { return _distanceInMeters; }
        set
        {
          // Compares with ==, so NaN never counts as equal and is always written, while 0.0 and
          // -0.0 count as equal, so setting -0.0 over 0.0 keeps 0.0.
          if (_distanceInMeters == value) return;
          _distanceInMeters = value;
        }
      }
    }
  }
}
