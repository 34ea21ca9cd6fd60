/*
 * An immutable parameter object: the constructor copies its six arguments into private fields, and
 * read-only properties hand them back. Nothing in the class changes them afterwards, so each start
 * needs its own instance.
 */
using System;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries the meter, the plate, the origin and the position of a session to start.
    /// </summary>
    public class ParkingSessionLogicStartRequest
    {
        private Guid _parkingMeterId;
        private string _licensePlateName;
        private Guid _countryPlateId;
        private Guid _parkingSessionOriginId;
        /// <summary>
        /// Longitude and lattitude are decimal, so a position keeps the exact digits it was given
        /// rather than a binary floating-point approximation.
        /// </summary>
        private decimal _longitude;
        private decimal _lattitude;

        /// <summary>
        /// No argument is checked: a null or empty plate and Guid.Empty ids pass through unchanged.
        /// </summary>
        public ParkingSessionLogicStartRequest(Guid parkingMeterId, string licensePlateName, Guid countryPlateId, Guid parkingSessionOriginId, decimal longitude, decimal lattitude)
        {
            _parkingMeterId = parkingMeterId;
            _licensePlateName = licensePlateName;
            _countryPlateId = countryPlateId;
            _parkingSessionOriginId = parkingSessionOriginId;
            _longitude = longitude;
            _lattitude = lattitude;
        }

        public Guid ParkingMeterId
        {
            get { return _parkingMeterId; }
        }

        public string LicensePlateName
        {
            get { return _licensePlateName; }
        }

        public Guid CountryPlateId
        {
            get { return _countryPlateId; }
        }

        public Guid ParkingSessionOriginId
        {
            get { return _parkingSessionOriginId; }
        }

        public decimal Longitude
        {
            get { return _longitude; }
        }

        public decimal Lattitude
        {
            get { return _lattitude; }
        }
    }
}
