/*
 * WCF request message for loading one parking meter: a nullable user token followed by a
 * ParkingMeterId Guid. The id comes from the one-argument constructor and the token only from
 * SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Terminals
{
    [MessageContract]
    public class ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        [MessageBodyMember(Order = 1, Name = "ParkingMeterId")]
        private Guid _parkingMeterId;

        public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest(Guid parkingMeterId)
        {
            _parkingMeterId = parkingMeterId;
        }

        /// <summary>
        /// Leaves the id at the default Guid and the token null until set.
        /// </summary>
        public ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest()
        {
                
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public Guid ParkingMeterId
        {
            get { return _parkingMeterId; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
