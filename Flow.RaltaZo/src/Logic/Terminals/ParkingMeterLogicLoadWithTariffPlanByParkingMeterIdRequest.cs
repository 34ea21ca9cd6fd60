/*
 * Request holding one parking meter Guid. The value is set only in the constructor and read back
 * through ParkingMeterId, with no check against Guid.Empty.
 */
using System;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest
    {
        private Guid _parkingMeterId;

        public ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest(Guid parkingMeterId)
        {
            _parkingMeterId = parkingMeterId;
        }

        public Guid ParkingMeterId
        {
            get { return _parkingMeterId; }
        }
    }
}
