using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request class for the add method of the parking session repository
    /// </summary>
    public class ParkingSessionRepositoryAddRequest
    {
        /// <summary>
        /// The new parking session
        /// </summary>
        private ParkingSession _parkingSession;

        /// <summary>
        /// The longitude
        /// </summary>
        private decimal _longitude;

        /// <summary>
        /// The lattitude
        /// </summary>
        private decimal _lattitude;

        /// <summary>
        /// Constructor for the add request of the parking session repository
        /// </summary>
        /// <param name="parkingSession">The new parking session</param>
        /// <param name="longitude">The longitude</param>
        /// <param name="lattitude">The lattitude</param>
        public ParkingSessionRepositoryAddRequest(ParkingSession parkingSession, decimal longitude, decimal lattitude)
        {
            // The domain session is stored by reference, with no null check.
            _parkingSession = parkingSession;
            // Longitude and latitude are decimals and are not range-checked, so values outside
            // ±180 and ±90 are accepted as given.
            _longitude = longitude;
            _lattitude = lattitude;
        }

        /// <summary>
        /// Getter for the new parking session.
        /// </summary>
        public ParkingSession ParkingSession { get { return _parkingSession; } }

        /// <summary>
        /// Getter for the longitude
        /// </summary>
        public decimal Longitude { get { return _longitude; } }

        /// <summary>
        /// Getter for the lattitude
        /// </summary>
        public decimal Lattitude { get { return _lattitude; } }
    }
}
