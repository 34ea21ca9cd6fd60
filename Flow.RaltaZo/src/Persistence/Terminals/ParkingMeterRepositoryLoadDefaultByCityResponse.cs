/*
 * Result of LoadDefaultByCity, wrapping one ParkingMeter record with meter, zone, country and city
 * fields. The record is a separate nested type with the same members as the by-id one, and neither
 * type declares a conversion, so values cannot be assigned directly from one to the other.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  /// <summary>
  /// The backing field is read only through Meter.
  /// </summary>
  public class ParkingMeterRepositoryLoadDefaultByCityResponse
  {
    private ParkingMeter _meter;
    /// <summary>
    /// The constructor is the only writer of _meter; null is accepted and later returned from
    /// Meter.
    /// </summary>
    public ParkingMeterRepositoryLoadDefaultByCityResponse(ParkingMeter parkingMeter) { _meter = parkingMeter; }
    public ParkingMeter Meter { get { return _meter; } }

    public class ParkingMeter
    {
      private Guid _parkingMeterId;
      public Guid ParkingMeterId {
        get { return _parkingMeterId; }
        set {
          // An equal Guid returns before the assignment, so setting the same id again changes
          // nothing.
          if (_parkingMeterId == value) { return; }
          _parkingMeterId = value;
        }
      }

      private string _parkingMeterName;
      public string ParkingMeterName {
        get { return _parkingMeterName; }
        set {
          // String == is a value comparison, so equal text from a different instance is not
          // stored; null equals only null.
          if (_parkingMeterName == value) { return; }
          _parkingMeterName = value;
        }
      }

      private string _parkingMeterDescription;
      public string ParkingMeterDescription {
        get { return _parkingMeterDescription; }
        set {
          if (_parkingMeterDescription == value) { return; }
          _parkingMeterDescription = value;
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

      private string _parkingZoneName;
      public string ParkingZoneName {
        get { return _parkingZoneName; }
        set {
          if (_parkingZoneName == value) { return; }
          _parkingZoneName = value;
        }
      }

      private string _countryName;
      public string CountryName {
        get { return _countryName; }
        set {
          if (_countryName == value) { return; }
          _countryName = value;
        }
      }

      private string _cityName;
      public string CityName {
        get { return _cityName; }
        set {
          if (_cityName == value) { return; }
          _cityName = value;
        }
      }
    }
  }
}
