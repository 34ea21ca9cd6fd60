using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the command class to load the parking session of the current user
    /// </summary>
    public class ParkingSessionRepositoryLoadByCurrentUserResponse
    {
        /// <summary>
        /// The parking session of the current user
        /// </summary>
        private ParkingSession _parkingSession;

        /// <summary>
        /// Constructor for the response
        /// </summary>
        /// <param name="parkingSession">The parking session of the current user, or null</param>
        public ParkingSessionRepositoryLoadByCurrentUserResponse(ParkingSession parkingSession)
        {
            _parkingSession = parkingSession;
        }

        /// <summary>
        /// Getter for the parking session of the current user.
        /// </summary>
        public ParkingSession ParkingSession { get { return _parkingSession; } }
    }
}
