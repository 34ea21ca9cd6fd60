/*
 * Defines the message contract for the Add reply, whose body has a single ParkingSession element.
 * The parameterless constructor leaves it null, and the other constructor sets it.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the session as the service stored it.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceAddResponse
    {
        [MessageBodyMember(Name = "ParkingSession", Order = 0)]
        private ParkingSession _parkingSession;

        public ParkingSessionRepositoryServiceAddResponse(ParkingSession parkingSession)
        {
            _parkingSession = parkingSession;
        }

        public ParkingSessionRepositoryServiceAddResponse()
        {
        }

        public ParkingSession ParkingSession
        {
            get { return _parkingSession; }
        }
    }
}
