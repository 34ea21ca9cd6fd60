/*
 * Returns a sequence of ParkingMeter objects, each with a distance in meters and a nested
 * TariffPlan. The response keeps the IEnumerable reference exactly as handed to the constructor;
 * the nested data-contract classes are filled through setters and serialized through their private
 * DataMember fields. Because the Name strings form the wire element names, renaming a field leaves
 * the contract intact, but changing a Name breaks it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse
    {
        /// <summary>
        /// Kept as the exact reference passed in, not copied into a list. If the caller passes a
        /// deferred query, each enumeration of ParkingMeters runs it again, and the results can
        /// differ between passes.
        /// </summary>
        private IEnumerable<ParkingMeter> _parkingMeters;

        public ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse(
            IEnumerable<ParkingMeter> parkingMeters)
        {
            _parkingMeters = parkingMeters;
        }

        public IEnumerable<ParkingMeter> ParkingMeters
        {
            get { return _parkingMeters; }
        }

        /// <summary>
        /// The namespace and Name strings define the serialized element names for each meter in the
        /// sequence.
        /// </summary>
        [DataContract(Namespace = "http://Flow.RaltaZo/Logic/Terminals")]
        public class ParkingMeter
        {
            [DataMember(Name = "ParkingMeterId")] private Guid _parkingMeterId;
            [DataMember(Name = "ParkingMeterName")] private string _parkingMeterName;
            [DataMember(Name = "ParkingMeterDescription")] private string _parkingMeterDescription;
            /// <summary>
            /// Serialized as DistanceInMeters under this Name.
            /// </summary>
            [DataMember(Name = "DistanceInMeters")] private double _distanceInMeters;

            [DataMember(Name = "CountryName")] private string _countryName;
            [DataMember(Name = "CityName")] private string _cityName;
            [DataMember(Name = "ZoneName")] private string _zoneName;
            [DataMember(Name = "TariffPlan")] private TariffPlan _tariffPlan;

            /// <summary>
            /// Lets a meter be created empty and then populated property by property.
            /// </summary>
            public ParkingMeter()
            {
            }

            public Guid ParkingMeterId
            {
                get { return _parkingMeterId; }
                set
                {
                    // Guid equality is by value, so reassigning the current id exits early without
                    // changing anything.
                    if (_parkingMeterId == value) return;
                    _parkingMeterId = value;
                }
            }

            public string ParkingMeterName
            {
                get { return _parkingMeterName; }
                set
                {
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

            public double DistanceInMeters
            {
                get { return _distanceInMeters; }
                set
                {
                    // Double == is false for NaN against NaN. Setting NaN when NaN is already
                    // stored therefore passes the check and writes again, while 12.5 over 12.5
                    // returns early.
                    if (_distanceInMeters == value) return;
                    _distanceInMeters = value;
                }
            }

            public string CountryName
            {
                get { return _countryName; }
                set
                {
                    // String == compares characters, so an equal string keeps the reference
                    // already held.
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
                // Assigns the reference directly without any equality check, so the plan object is
                // shared with whoever set it.
                set { _tariffPlan = value; }
            }
        }

        [DataContract(Namespace = "http://Flow.RaltaZo/Logic/Terminals")]
        public class TariffPlan
        {
            /// <summary>
            /// This Name string is what goes over the wire, so a consumer must use it exactly.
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
                    // DateTime == looks only at ticks. Setting 08:00 Local over a stored 08:00 Utc
                    // returns early and keeps the Utc Kind.
                    if (_zoneMaxEndTime == value) return;
                    _zoneMaxEndTime = value;
                }
            }
        }
    }
}
