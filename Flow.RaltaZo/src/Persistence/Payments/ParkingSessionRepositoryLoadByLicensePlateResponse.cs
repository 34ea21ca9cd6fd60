using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the command class to load the parking session by license plate
    /// </summary>
    public class ParkingSessionRepositoryLoadByLicensePlateResponse
    {
        /// <summary>
        /// The parking session of the license plate
        /// </summary>
        private ParkingSession _parkingSession;

        /// <summary>
        /// Constructor for the response
        /// </summary>
        /// <param name="parkingSession">The parking session of the license plate, or null</param>
        public ParkingSessionRepositoryLoadByLicensePlateResponse(ParkingSession parkingSession)
        {
            _parkingSession = parkingSession;
        }

        /// <summary>
        /// Getter for the parking session of the license plate.
        /// </summary>
        public ParkingSession ParkingSession { get { return _parkingSession; } }
    }
}
