using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Empty reply contract. No data comes back, only the fact that the call completed.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse
    {
        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse()
        {
        }
    }
}
