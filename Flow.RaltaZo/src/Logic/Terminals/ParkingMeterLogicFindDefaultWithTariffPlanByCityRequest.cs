/*
 * Request holding one city Guid. The field is assigned only in the constructor and is read back
 * through CityId.
 */
using System;

namespace Flow.RaltaZo.Logic.Terminals
{
    public class ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest
    {
        private Guid _cityId;

        public ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest(Guid cityId)
        {
            _cityId = cityId;
        }

        public Guid CityId
        {
            get { return _cityId; }
        }
    }
}
