using System;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request for the command class to get the expired parking sessions with their tariff plan id
    /// </summary>
    public class ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest
    {
        /// <summary>
        /// The current time
        /// </summary>
        private DateTime _currentTime;

        /// <summary>
        /// Constructor for the request
        /// </summary>
        /// <param name="currentTime">The current time</param>
        public ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest(DateTime currentTime)
        {
            _currentTime = currentTime;
        }

        /// <summary>
        /// Getter for the current time
        /// </summary>
        public DateTime CurrentTime { get { return _currentTime; } }
    }
}
