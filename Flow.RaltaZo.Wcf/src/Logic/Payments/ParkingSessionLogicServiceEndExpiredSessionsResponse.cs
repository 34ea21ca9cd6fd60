/*
 * WCF message contract with no members; its reply carries no data at all.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServiceEndExpiredSessionsResponse
    {
        public ParkingSessionLogicServiceEndExpiredSessionsResponse()
        {
        }
    }
}
