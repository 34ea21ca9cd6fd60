/*
 * Bundles the outcome of a start. One constructor takes only a ValidationResult; the other sets
 * every field. The nested ParkingMeter is a data contract whose private fields are serialized
 * under explicit member names, so its serialized shape follows those names and the namespace
 * string rather than the property names. The response's own values are fixed after construction,
 * but the meter's properties can still be changed through their setters.
 */
using System;
using System.Runtime.Serialization;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Holds the started session's plate, times, price at start and meter; when the start is
    /// refused only the ValidationResult is set.
    /// </summary>
    public class ParkingSessionLogicStartResponse
    {
        private string _licensePlate;
        private DateTime _startTime;
        private DateTime _currentTime;
        private decimal _currentPrice;
        private ParkingMeter _meter;
        private ValidationResult _validationResult;

        /// <summary>
        /// Leaves _licensePlate and _meter null, both times at DateTime.MinValue and _currentPrice
        /// at 0, so those properties hold no data on this path and ValidationResult must be read
        /// first.
        /// </summary>
        public ParkingSessionLogicStartResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        /// <summary>
        /// ParkingMeter is a class, so meter is kept by reference; changes made later through its
        /// setters show through Meter.
        /// </summary>
        public ParkingSessionLogicStartResponse(string licensePlate, DateTime startTime, DateTime currentTime, decimal currentPrice, ParkingMeter meter, ValidationResult validationResult)
        {
            _licensePlate = licensePlate;
            _startTime = startTime;
            _currentTime = currentTime;
            _currentPrice = currentPrice;
            _meter = meter;
            _validationResult = validationResult;
        }

        public string LicensePlate
        {
            get { return _licensePlate; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
        }

        /// <summary>
        /// Taken from the caller as given; nothing here relates it to StartTime or checks that it
        /// comes later.
        /// </summary>
        public DateTime CurrentTime
        {
            get { return _currentTime; }
        }

        public decimal CurrentPrice
        {
            get { return _currentPrice; }
        }

        public ParkingMeter Meter
        {
            get { return _meter; }
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }

        /// <summary>
        /// The Namespace string and each DataMember Name make up the serialized form, so renaming
        /// either changes what is written and what can be read back.
        /// </summary>
        [DataContract(Namespace = "http://Flow.RaltaZo/Logic/Payments")]
        public class ParkingMeter
        {
            /// <summary>
            /// DataMember sits on the private fields rather than on the properties, so
            /// DataContractSerializer reads and writes the fields directly and the setters are not
            /// called when deserializing.
            /// </summary>
            [DataMember(Name = "ParkingMeterId")] private Guid _parkingMeterId;
            [DataMember(Name = "ParkingMeterName")] private string _parkingMeterName;
            [DataMember(Name = "ParkingMeterDescription")] private string _parkingMeterDescription;

            [DataMember(Name = "CountryName")] private string _countryName;
            [DataMember(Name = "CityName")] private string _cityName;
            [DataMember(Name = "ZoneName")] private string _zoneName;
            [DataMember(Name = "TarifPlanDescription")] private string _tarifPlanDescription;
            /// <summary>
            /// Being a DateTime, an unset value is written as DateTime.MinValue rather than left
            /// out.
            /// </summary>
            [DataMember(Name = "ZoneMaxEndTime")] private DateTime _zoneMaxEndTime;

            /// <summary>
            /// Every field starts at its default: the strings are null, the id is Guid.Empty and
            /// ZoneMaxEndTime is DateTime.MinValue, until the setters fill them.
            /// </summary>
            public ParkingMeter()
            {
            }

            public Guid ParkingMeterId
            {
                get { return _parkingMeterId; }
                set
                {
                    // The equality check only skips storing a value that is already there; there
                    // is no notification or other side effect, so the result is the same as
                    // assigning.
                    if (_parkingMeterId == value) return;
                    _parkingMeterId = value;
                }
            }

            public string ParkingMeterName
            {
                get { return _parkingMeterName; }
                set
                {
                    // String == compares by value, so an equal string held in another instance is
                    // also skipped.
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
                    if (_zoneMaxEndTime == value) return;
                    _zoneMaxEndTime = value;
                }
            }
        }
    }
}
