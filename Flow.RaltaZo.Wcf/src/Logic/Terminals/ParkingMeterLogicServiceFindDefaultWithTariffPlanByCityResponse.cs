/*
 * WCF response message carrying one ParkingMeter whose type is nested in the logic-level response
 * class, so the proxy can hand it across without mapping its fields. The parameterless constructor
 * leaves it at its default.
 */
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    [MessageContract]
    public class ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse
    {
        [MessageBodyMember(Order = 0, Name = "ParkingMeter")]
        private ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter _parkingMeter;

        public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse(ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter parkingMeter)
        {
            _parkingMeter = parkingMeter;
        }

        public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse()
        {

        }

        public ParkingMeterLogicFindDefaultWithTariffPlanByCityResponse.ParkingMeter ParkingMeter
        {
            get { return _parkingMeter; }
        }
    }
}
