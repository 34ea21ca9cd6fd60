using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the session found for the plate, or null when there is none.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadByLicensePlateResponse
    {
        [MessageBodyMember(Name = "ParkingSession", Order = 0)]
        private ParkingSession _parkingSession;

        public ParkingSessionRepositoryServiceLoadByLicensePlateResponse(ParkingSession parkingSession)
        {
            _parkingSession = parkingSession;
        }

        public ParkingSessionRepositoryServiceLoadByLicensePlateResponse()
        {
        }

        public ParkingSession ParkingSession
        {
            get { return _parkingSession; }
        }
    }
}
