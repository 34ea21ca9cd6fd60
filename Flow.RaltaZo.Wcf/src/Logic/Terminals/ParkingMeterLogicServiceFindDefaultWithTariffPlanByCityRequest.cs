/*
 * WCF request message for a city's default parking meter: a nullable user token and a CityId Guid,
 * in that body order. CityId is set by the one-argument constructor; the token is set only by
 * SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    [MessageContract]
    public class ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        [MessageBodyMember(Order = 1, Name = "CityId")]
        private Guid _cityId;

        public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest(Guid cityId)
        {
            _cityId = cityId;
        }

        /// <summary>
        /// Leaves CityId at the default Guid and the token null.
        /// </summary>
        public ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest()
        {

        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public Guid CityId
        {
            get { return _cityId; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
