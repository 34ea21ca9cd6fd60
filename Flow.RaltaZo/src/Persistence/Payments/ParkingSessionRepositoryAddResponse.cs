using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the add method of the parking session repository
    /// </summary>
    public class ParkingSessionRepositoryAddResponse
    {
        /// <summary>
        /// The new parking session
        /// </summary>
        private ParkingSession _parkingSession;

        /// <summary>
        /// Constructor for the response
        /// </summary>
        /// <param name="parkingSession">The new parking session</param>
        public ParkingSessionRepositoryAddResponse(ParkingSession parkingSession)
        {
            // This holds the session returned by the add; it may be the same instance that was
            // passed in the request.
            this._parkingSession = parkingSession;
        }

        /// <summary>
        /// Getter for the new parking session.
        /// </summary>
        public ParkingSession ParkingSession { get { return _parkingSession; } }
    }
}
