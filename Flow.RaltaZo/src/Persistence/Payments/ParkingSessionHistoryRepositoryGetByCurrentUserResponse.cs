using System.Collections.Generic;

using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Response from the command class to get the parking session history of the current user
    /// </summary>
    public class ParkingSessionHistoryRepositoryGetByCurrentUserResponse
    {
        /// <summary>
        /// The parking session history of the current user
        /// </summary>
        private readonly IEnumerable<ParkingSessionHistory> _parkingSessionList;

        /// <summary>
        /// Constructor for the response class
        /// </summary>
        /// <param name="parkingSessionList">The parking session history of the current user</param>
        public ParkingSessionHistoryRepositoryGetByCurrentUserResponse(IEnumerable<ParkingSessionHistory> parkingSessionList)
        {
            _parkingSessionList = parkingSessionList;
        }

        /// <summary>
        /// Getter for the parking session history of the current user
        /// </summary>
        public IEnumerable<ParkingSessionHistory> ParkingSessionList { get { return _parkingSessionList; } }
    }
}
