/*
 * Wraps the parking session origins as the single body element named ParkingSessionOrigins. The
 * list is set only by the constructor or by WCF while it reads the message. The parameterless
 * constructor leaves it null, and the getter gives out the same list rather than a copy.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Carries the list of parking session origins.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionOriginRepositoryServiceLoadAllResponse
    {
        [MessageBodyMember(Name = "ParkingSessionOrigins", Order = 0)]
        private List<ParkingSessionOrigin> _parkingSessionOrigins;

        public ParkingSessionOriginRepositoryServiceLoadAllResponse(List<ParkingSessionOrigin> parkingSessionOrigins)
        {
            _parkingSessionOrigins = parkingSessionOrigins;
        }

        public ParkingSessionOriginRepositoryServiceLoadAllResponse()
        {
        }

        public List<ParkingSessionOrigin> ParkingSessionOrigins
        {
            get { return _parkingSessionOrigins; }
        }
    }
}
