/*
 * Result of the meter lookup by id, wrapping one ParkingMeter with the same seven fields as the
 * by-city record. Unlike that record, it carries no DataContract attributes.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadByIdResponse
  {
    private ParkingMeter _meter;
    /// <summary>
    /// Stores the meter as given, so a null meter is kept and returned by Meter.
    /// </summary>
    public ParkingMeterRepositoryLoadByIdResponse(ParkingMeter parkingMeter) { _meter = parkingMeter; }
    public ParkingMeter Meter { get { return _meter; } }

    public class ParkingMeter
    {
      private Guid _parkingMeterId;
      public Guid ParkingMeterId {
        get { return _parkingMeterId; }
        set {
          // An equal value returns early and leaves the field untouched; Guid == compares the full
          // 128-bit value.
          if (_parkingMeterId == value) { return; }
          _parkingMeterId = value;
        }
      }

      private string _parkingMeterName;
      public string ParkingMeterName {
        get { return _parkingMeterName; }
        set {
          // String == compares text, so assigning an equal string keeps the existing instance.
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
      /// <summary>
      /// Same guard as the other properties: null equals only null, so assigning null over a
      /// non-null name clears it.
      /// </summary>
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
