/*
 * WCF message contract for the parking-zone-and-time request; its only body member is the optional
 * user token, serialised under the name UserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments {
    [MessageContract]
    public class TariffPlanRepositoryServiceLoadByParkingZoneIdAndTimeRequest {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public void SetUserToken(Guid userToken) {
            _userToken = userToken;
        }
        public Guid? UserToken {
            get { return _userToken; }
        }
    }
}
