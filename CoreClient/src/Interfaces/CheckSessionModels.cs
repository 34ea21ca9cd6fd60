using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'CheckSession' method; the server checks the signed-in user's
    ///     session
    /// </summary>
    public class CheckSessionRequest
    {
    }

    /// <summary>
    ///     Response object for the 'CheckSession' method
    /// </summary>
    public class CheckSessionResponse : ResponseBase
    {
        /// <summary>
        /// Without an active session the other values are null.
        /// </summary>
        public CheckSessionResponse(bool isSessionActive, string licensePlate, DateTime? startTime, DateTime? currentTime, decimal? currentPrice,
            ParkingMeter meter, ValidationResult validationresult = null) : base(validationresult)
        {
            IsSessionActive = isSessionActive;
            LicensePlate = licensePlate;
            StartTime = startTime;
            CurrentTime = currentTime;
            CurrentPrice = currentPrice;
            Meter = meter;
        }

        /// <summary>
        ///     Whether the user has a running parking session
        /// </summary>
        public bool IsSessionActive { get; private set; }
        public string LicensePlate { get; private set; }
        public DateTime? StartTime { get; private set; }
        public DateTime? CurrentTime { get; private set; }
        public decimal? CurrentPrice { get; private set; }
        public ParkingMeter Meter { get; private set; }
    }
}
