/*
 * Wraps one ParkingMeter, which nests a TariffPlan, for a lookup by meter id. The outer response
 * is read-only once built, whereas the nested data-contract classes are filled through setters.
 * Serialization goes through the private DataMember fields under their Name strings, so the
 * element names on the wire come from those strings and setters are skipped when data is read in.
 */
using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse
    {
        /// <summary>
        /// Stores the constructor argument as is; null passes straight through to Meter.
        /// </summary>
        private ParkingMeter _meter;

        public ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse(ParkingMeter parkingMeter)
        {
            _meter = parkingMeter;
        }

        public ParkingMeter Meter
        {
            get { return _meter; }
        }

        /// <summary>
        /// Same namespace and member names as the meter in the find-by-city response, so both
        /// produce the same element names. The two are still separate types and cannot be assigned
        /// to each other.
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
            /// Public parameterless constructor used to build an empty meter before filling its
            /// properties.
            /// </summary>
            public ParkingMeter()
            {
            }

            public Guid ParkingMeterId
            {
                get { return _parkingMeterId; }
                set
                {
                    // Comparing first means an assignment of the current value leaves the field
                    // untouched. Because no event or flag follows, the outcome equals a plain
                    // assignment.
                    if (_parkingMeterId == value) return;
                    _parkingMeterId = value;
                }
            }

            public string ParkingMeterName
            {
                get { return _parkingMeterName; }
                set
                {
                    // String == compares by content, so an equal but distinct string object is not
                    // stored.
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
                // Stores the given reference without comparison; the meter and the caller share
                // one TariffPlan object afterwards.
                set { _tariffPlan = value; }
            }
        }

        [DataContract(Namespace = "http://Flow.RaltaZo/Logic/Terminals")]
        public class TariffPlan
        {
            /// <summary>
            /// Serialized under this exact Name string, which need not match the property name.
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
                    // Equality on DateTime uses ticks alone. A new value with equal ticks but
                    // another Kind, such as Utc against a stored Unspecified, is ignored, and the
                    // old Kind remains.
                    if (_zoneMaxEndTime == value) return;
                    _zoneMaxEndTime = value;
                }
            }
        }
    }
}
