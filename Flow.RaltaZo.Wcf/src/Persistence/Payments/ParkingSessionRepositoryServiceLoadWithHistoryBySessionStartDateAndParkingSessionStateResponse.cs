/*
 * Defines the message contract for the history-query reply, whose body holds one element,
 * ParkingSessions. The constructor stores the given list by reference without copying, so later
 * changes to that list show through the getter. The parameterless constructor leaves it null, so a
 * reader of ParkingSessions must allow for null as well as an empty list.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the sessions in the repository response's own ParkingSession data contract.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse
    {
        [MessageBodyMember(Name = "ParkingSessions", Order = 0)]
        private List<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse.ParkingSession> _parkingSessions;

        public ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse(List<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse.ParkingSession> parkingSessions)
        {
            _parkingSessions = parkingSessions;
        }

        public ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse()
        {
        }

        public List<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse.ParkingSession> ParkingSessions
        {
            get { return _parkingSessions; }
        }
    }
}
