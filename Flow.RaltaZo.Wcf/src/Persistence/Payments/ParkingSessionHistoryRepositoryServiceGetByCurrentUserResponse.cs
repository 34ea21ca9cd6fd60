/*
 * Wraps the current user's parking session history as the single body element named
 * ParkingSessionList. The list is set only by the constructor or by WCF while it reads the
 * message. The parameterless constructor leaves it null, and the getter gives out the same list
 * object rather than a copy.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the parking session history of the current user.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse
    {
        [MessageBodyMember(Name = "ParkingSessionList", Order = 0)]
        private List<ParkingSessionHistory> _parkingSessionList;

        public ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse(List<ParkingSessionHistory> parkingSessionList)
        {
            _parkingSessionList = parkingSessionList;
        }

        public ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse()
        {
        }

        public List<ParkingSessionHistory> ParkingSessionList
        {
            get { return _parkingSessionList; }
        }
    }
}
