using System.Collections.Generic;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'ParkingMetersByGeoposition' method
    /// </summary>
    public class ParkingMetersByGeopositionRequest
    {
        /// <summary>
        /// Longitude comes before latitude, and both are decimal, so swapped arguments still
        /// compile. maxAmount is not checked, so zero or negative values pass through.
        /// </summary>
        public ParkingMetersByGeopositionRequest(int maxAmount, decimal longitude, decimal latitude)
        {
            MaxAmount = maxAmount;
            Longitude = longitude;
            Latitude = latitude;
        }

        /// <summary>
        ///     The maximum amount of parking meters per response
        /// </summary>
        public int MaxAmount { get; private set; }

        /// <summary>
        ///     The longitude of the position to get the parking meters from
        /// </summary>
        public decimal Longitude { get; private set; }

        /// <summary>
        ///     The latitude of the position to get the parking meters from
        /// </summary>
        public decimal Latitude { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'ParkingMetersByGeoposition' method
    /// </summary>
    public class ParkingMetersByGeopositionResponse : ResponseBase
    {
        public ParkingMetersByGeopositionResponse(List<ParkingMeter> parkingMeters, ValidationResult validationresult = null): base (validationresult)
        {
            // The list reference is stored as given and may be null, so check it before iterating.
            ParkingMeters = parkingMeters;
        }
        /// <summary>
        ///     The list of parking meters
        /// </summary>
        public List<ParkingMeter> ParkingMeters { get; private set; }
    }
}
