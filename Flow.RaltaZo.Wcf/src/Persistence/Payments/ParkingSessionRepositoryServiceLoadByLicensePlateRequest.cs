/*
 * WCF message contract with a single nullable Guid body member, which stays null until a token is
 * assigned.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadByLicensePlateRequest
    {
        /// <summary>
        /// The field can be private because WCF message contracts serialize members whatever their
        /// visibility.
        /// </summary>
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }

    }
}
