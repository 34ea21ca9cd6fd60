/*
 * Defines the message contract for the current-user lookup reply: a body with one ParkingSession
 * element, set by the one-argument constructor and left null by the parameterless one. The getter
 * returns the stored reference unchanged.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the current user's active session, or null when there is none.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadByCurrentUserResponse
    {
        [MessageBodyMember(Name = "ParkingSession", Order = 0)]
        private ParkingSession _parkingSession;

        public ParkingSessionRepositoryServiceLoadByCurrentUserResponse(ParkingSession parkingSession)
        {
            _parkingSession = parkingSession;
        }

        public ParkingSessionRepositoryServiceLoadByCurrentUserResponse()
        {
        }

        public ParkingSession ParkingSession
        {
            get { return _parkingSession; }
        }
    }
}
