/*
 * Result of LoadByCity: a sequence of ParkingMeter records, each naming the meter and its zone,
 * country and city. The nested record is a data contract whose private fields are serialized under
 * explicit names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class ParkingMeterRepositoryLoadByCityResponse
  {
    /// <summary>
    /// The given sequence is kept by reference and not copied, so its contents are whatever the
    /// caller passed.
    /// </summary>
    private IEnumerable<ParkingMeter> _parkingMeters;

    public ParkingMeterRepositoryLoadByCityResponse(IEnumerable<ParkingMeter> parkingMeters)
    {
      _parkingMeters = parkingMeters;
    }

    public IEnumerable<ParkingMeter> ParkingMeters { get { return _parkingMeters; } }

    /// <summary>
    /// No Namespace is set, so this contract uses the default namespace derived from the CLR
    /// namespace, unlike the City contracts, which set theirs explicitly.
    /// </summary>
    [DataContract]
    public class ParkingMeter
    {
      /// <summary>
      /// Serialization reads and writes these fields directly, so the setters' equality checks are
      /// bypassed during deserialization.
      /// </summary>
      [DataMember(Name = "ParkingMeterId")]
      private Guid _parkingMeterId;

      [DataMember(Name = "ParkingMeterName")]
      private string _parkingMeterName;

      [DataMember(Name = "ParkingMeterDescription")]
      private string _parkingMeterDescription;

      [DataMember(Name = "ParkingZoneId")]
      private Guid _parkingZoneId;

      [DataMember(Name = "ParkingZoneName")]
      private string _parkingZoneName;

      [DataMember(Name = "CountryName")]
      private string _countryName;

      [DataMember(Name = "CityName")]
      private string _cityName;

      public Guid ParkingMeterId {
        get { return _parkingMeterId; }
        set {
          // Skips the write when the value is unchanged. For the string properties below, ==
          // compares contents, so an equal string from another source is not stored.
          if (_parkingMeterId == value) { return; }
          _parkingMeterId = value;
        }
      }

      public string ParkingMeterName {
        get { return _parkingMeterName; }
        set {
          if (_parkingMeterName == value) { return; }
          _parkingMeterName = value;
        }
      }

      public string ParkingMeterDescription {
        get { return _parkingMeterDescription; }
        set {
          if (_parkingMeterDescription == value) { return; }
          _parkingMeterDescription = value;
        }
      }

      public Guid ParkingZoneId {
        get { return _parkingZoneId; }
        set {
          if (_parkingZoneId == value) { return; }
          _parkingZoneId = value;
        }
      }

      public string ParkingZoneName {
        get { return _parkingZoneName; }
        set {
          if (_parkingZoneName == value) { return; }
          _parkingZoneName = value;
        }
      }

      public string CountryName {
        get { return _countryName; }
        set {
          if (_countryName == value) { return; }
          _countryName = value;
        }
      }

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
