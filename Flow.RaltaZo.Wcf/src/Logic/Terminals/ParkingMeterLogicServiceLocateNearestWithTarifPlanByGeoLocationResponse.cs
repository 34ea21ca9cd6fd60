/*
 * WCF response message holding a sequence of ParkingMeter items, typed with the class nested in
 * the logic-level locate response so the proxy can forward it directly. The sequence is stored as
 * given, without copying or materialising it, and is null after the parameterless constructor.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    [MessageContract]
    public class ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse
    {
        [MessageBodyMember(Order = 0, Name = "ParkingMeters")]
        private IEnumerable<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter> _parkingMeters;

        public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse(IEnumerable<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter> parkingMeters)
        {
            _parkingMeters = parkingMeters;
        }

        public ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse()
        {
        }

        public IEnumerable<ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationResponse.ParkingMeter> ParkingMeters
        {
            get { return _parkingMeters; }
        }
    }
}
