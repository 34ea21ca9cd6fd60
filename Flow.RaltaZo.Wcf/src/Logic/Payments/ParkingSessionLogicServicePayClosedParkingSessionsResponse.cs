/*
 * Another memberless WCF message contract: an empty reply that returns no data to the caller.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServicePayClosedParkingSessionsResponse
    {
        public ParkingSessionLogicServicePayClosedParkingSessionsResponse()
        {
        }
    }
}
