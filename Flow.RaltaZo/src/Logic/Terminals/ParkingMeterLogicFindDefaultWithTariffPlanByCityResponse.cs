/*
 * Wraps one ParkingMeter object, which itself nests a TariffPlan. The outer response can't be
 * changed after construction, while the nested classes have setters so callers can fill them one
 * value at a time before wrapping the meter. The data-contract serializer reads and writes the
 * private DataMember fields, not the properties. That makes the Name strings the element names on
 * the wire, and the setters are bypassed when data is read back.
 */
using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse
    {
        /// <summary>
        /// Holds whatever the constructor received, null included; Meter returns the same
        /// reference.
        /// </summary>
        private ParkingMeter _meter;

        public ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse(ParkingMeter parkingMeter)
        {
            _meter = parkingMeter;
        }

        public ParkingMeter Meter
        {
            get { return _meter; }
        }

        /// <summary>
        /// The namespace together with every DataMember Name defines the serialized shape. Renaming
        /// either changes what the other side must send or expect, even if the property names stay
        /// the same.
        /// </summary>
        [DataContract(Namespace = "http://Flow.RaltaZo/Logic/Terminals")]
        public class ParkingMeter
        {
            [DataMember(Name = "ParkingMeterId")] private Guid _parkingMeterId;
            [DataMember(Name = "ParkingMeterName")] private string _parkingMeterName;
            [DataMember(Name = "ParkingMeterDescription")] private string _parkingMeterDescription;

            [DataMember(Name = "CountryName")] private string _countryName;
            [DataMember(Name = "CityName")] private string _cityName;
            [DataMember(Name = "ZoneName")] private string _zoneName;
            [DataMember(Name = "TariffPlan")] private TariffPlan _tariffPlan;

            /// <summary>
            /// Lets code create an empty meter and then populate it through the setters.
            /// </summary>
            public ParkingMeter()
            {
            }

            public Guid ParkingMeterId
            {
                get { return _parkingMeterId; }
                set
                {
                    // Guid == compares values, so setting the current id returns early. The early
                    // return skips only a redundant write and triggers nothing else, so reads see
                    // the same value either way.
                    if (_parkingMeterId == value) return;
                    _parkingMeterId = value;
                }
            }

            public string ParkingMeterName
            {
                get { return _parkingMeterName; }
                set
                {
                    // String == compares contents, so an equal string with a different reference
                    // keeps the instance already stored.
                    if (_parkingMeterName == value) return;
                    _parkingMeterName = value;
                }
            }

            public string ParkingMeterDescription
            {
                get { return _parkingMeterDescription; }
                set
                {
                    if (_parkingMeterDescription == value) return;
                    _parkingMeterDescription = value;
                }
            }

            public string CountryName
            {
                get { return _countryName; }
                set
                {
                    if (_countryName == value) return;
                    _countryName = value;
                }
            }

            public string CityName
            {
                get { return _cityName; }
                set
                {
                    if (_cityName == value) return;
                    _cityName = value;
                }
            }

            public string ZoneName
            {
                get { return _zoneName; }
                set
                {
                    if (_zoneName == value) return;
                    _zoneName = value;
                }
            }

            public TariffPlan TariffPlan
            {
                get { return _tariffPlan; }
                // Unlike the other setters, this one assigns without comparing and stores the
                // reference itself. Later edits to that TariffPlan object therefore show through
                // this meter.
                set { _tariffPlan = value; }
            }
        }

        [DataContract(Namespace = "http://Flow.RaltaZo/Logic/Terminals")]
        public class TariffPlan
        {
            /// <summary>
            /// The Name string, not the property name, is what appears in serialized data, so a
            /// reader must match it exactly.
            /// </summary>
            [DataMember(Name = "TarifPlanDescription")] private string _tarifPlanDescription;
            [DataMember(Name = "ZoneMaxEndTime")] private DateTime _zoneMaxEndTime;

            public TariffPlan()
            {
            }

            public string TarifPlanDescription
            {
                get { return _tarifPlanDescription; }
                set
                {
                    if (_tarifPlanDescription == value) return;
                    _tarifPlanDescription = value;
                }
            }

            public DateTime ZoneMaxEndTime
            {
                get { return _zoneMaxEndTime; }
                set
                {
                    // DateTime == compares ticks only and ignores Kind. For example, setting 12:00
                    // Utc over a stored 12:00 Local returns early, so the stored Kind stays Local.
                    if (_zoneMaxEndTime == value) return;
                    _zoneMaxEndTime = value;
                }
            }
        }
    }
}
