using System.Collections.Generic;

using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the command class to retrieve the parking session origins
    /// </summary>
    public class ParkingSessionOriginRepositoryLoadAllResponse
    {
        /// <summary>
        /// The list of parking session origins
        /// </summary>
        private readonly IEnumerable<ParkingSessionOrigin> _parkingSessionOrigins;

        /// <summary>
        /// Constructor for the response class
        /// </summary>
        /// <param name="parkingSessionOrigins">The list of parking session origins</param>
        public ParkingSessionOriginRepositoryLoadAllResponse( 
            IEnumerable<ParkingSessionOrigin> parkingSessionOrigins
        )
        {
            // The sequence is stored as given; if it is a lazy query, it is run again each time
            // ParkingSessionOrigins is enumerated.
            _parkingSessionOrigins = parkingSessionOrigins;
        }

        /// <summary>
        /// Getter for the parking session origins
        /// </summary>
        public IEnumerable<ParkingSessionOrigin> ParkingSessionOrigins { get { return _parkingSessionOrigins; } }
    }
}
