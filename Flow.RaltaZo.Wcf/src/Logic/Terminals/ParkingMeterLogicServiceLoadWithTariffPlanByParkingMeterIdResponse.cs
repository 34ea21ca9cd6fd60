/*
 * WCF response message wrapping a single ParkingMeter of the type nested in the logic-level load
 * response, which lets the proxy pass it through unchanged. The parameterless constructor leaves
 * it at its default.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    [MessageContract]
    public class ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse
    {
        [MessageBodyMember(Order = 0, Name = "ParkingMeter")]
        private ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter _parkingMeter;

        public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse(ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter parkingMeter)
        {
            _parkingMeter = parkingMeter;
        }

        public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse()
        {

        }

        public ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdResponse.ParkingMeter ParkingMeter
        {
            get { return _parkingMeter; }
        }
    }
}
