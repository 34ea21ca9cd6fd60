/*
 * WCF message contract whose body holds one optional Guid token, which can only be set through
 * SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        /// <summary>
        /// The parameter is not nullable, so the token can be set or replaced but never cleared
        /// back to null.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }

    }
}
