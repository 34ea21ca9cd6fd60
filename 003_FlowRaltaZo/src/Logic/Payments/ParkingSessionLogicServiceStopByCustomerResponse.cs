using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// No body members are declared, so the reply body is always empty.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStopByCustomerResponse
    {
        public ParkingSessionLogicServiceStopByCustomerResponse()
        {
        }
    }
}
