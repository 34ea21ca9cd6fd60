using System;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'ParkingMeterById' method
    /// </summary>
    public class ParkingMeterByIdRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'ParkingMeterByIdRequest' class
        /// </summary>
        /// <param name="parkingMeterId">The unique id of the parkingmeter</param>
        public ParkingMeterByIdRequest(Guid parkingMeterId)
        {
            // Any Guid, Guid.Empty included, is accepted without checks.
            ParkingMeterId = parkingMeterId;
        }

        /// <summary>
        ///     The unique id of the parkingmeter
        /// </summary>
        public Guid ParkingMeterId { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'ParkingMeterById' method
    /// </summary>
    public class ParkingMeterByIdResponse : ResponseBase
    {
        public ParkingMeterByIdResponse(ParkingMeter parkingMeter, ValidationResult validationresult = null) : base(validationresult)
        {
            // Nothing here stops a null meter, even when IsSuccess is true. Check both before
            // using it.
            ParkingMeter = parkingMeter;
        }

        /// <summary>
        ///     The parking meter with the requested id
        /// </summary>
        public ParkingMeter ParkingMeter { get; private set; }
    }
}
