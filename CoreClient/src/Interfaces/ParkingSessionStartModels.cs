/*
 * Define the data that goes into and comes back from starting a parking session. The request names
 * the meter, the plate and its country, the session origin and the caller's position. The response
 * returns the plate, the start and current times, the running price and the meter. ResponseBase
 * turns the optional validation result into IsSuccess and messages, and a null result counts as
 * success.
 */
using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Request model for the 'ParkingSessionStart'
    /// </summary>
    public class ParkingSessionStartRequest
    {
        /// <summary>
        ///  Request model for the 'ParkingSessionStart'
        /// </summary>
        public ParkingSessionStartRequest(Guid parkingMeterId, string licensePlate, Guid licensePlateCountryId, Guid parkingSessionOrigin, decimal longitude, decimal latitude)
        {
            ParkingMeterId = parkingMeterId;
            LicensePlate = licensePlate;
            LicensePlateCountryId = licensePlateCountryId;
            ParkingSessionOrigin = parkingSessionOrigin;
            // Longitude comes before latitude in the constructor arguments, so callers passing
            // positional values must keep this order.
            Longitude = longitude;
            Latitude = latitude;
        }

        /// <summary>
        /// All setters are private, so a request cannot be changed after it is built.
        /// </summary>
        public Guid ParkingMeterId { get; private set; }
        public string LicensePlate { get; private set; }
        public Guid LicensePlateCountryId { get; private set; }
        public Guid ParkingSessionOrigin { get; private set; }
        public decimal Longitude { get; private set; }
        public decimal Latitude { get; private set; }
    }

    /// <summary>
    /// Response model of the 'ParkingSessionStart'
    /// </summary>
    public class ParkingSessionStartResponse : ResponseBase
    {
        /// <summary>
        ///  Response model of the 'ParkingSessionStart'
        /// </summary>
        public ParkingSessionStartResponse(string licensePlate, DateTime startTime, DateTime currentTime, decimal currentPrice,
            ParkingMeter meter, ValidationResult validationresult = null) : base(validationresult)
        {
            // StartTime and CurrentTime are both returned, so a caller can work out the elapsed
            // time as CurrentTime minus StartTime.
            LicensePlate = licensePlate;
            StartTime = startTime;
            CurrentTime = currentTime;
            CurrentPrice = currentPrice;
            Meter = meter;
        }

        public string LicensePlate { get; private set; }
        public DateTime StartTime { get; private set; }
        public DateTime CurrentTime { get; private set; }
        public decimal CurrentPrice { get; private set; }
        public ParkingMeter Meter { get; private set; }
    }
}
