/*
 * Defines the message contract for the expired-sessions reply, with one body element,
 * ParkingSessions, holding the list given to the constructor. The list is kept by reference and
 * not copied, so the sender and the getter see the same instance. The parameterless constructor
 * leaves it null.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the expired sessions in the repository response's own ParkingSession data contract.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse
    {
        /// <summary>
        /// Name is the wire element name and Order its position in the body; both must match what
        /// the service side expects.
        /// </summary>
        [MessageBodyMember(Name = "ParkingSessions", Order = 0)]
        private List<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse.ParkingSession> _parkingSessions;

        public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse(List<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse.ParkingSession> parkingSessions)
        {
            _parkingSessions = parkingSessions;
        }

        public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse()
        {
        }

        public List<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse.ParkingSession> ParkingSessions
        {
            get { return _parkingSessions; }
        }
    }
}
