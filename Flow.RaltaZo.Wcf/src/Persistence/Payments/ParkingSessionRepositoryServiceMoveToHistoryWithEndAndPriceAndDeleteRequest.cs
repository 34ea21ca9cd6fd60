/*
 * WCF message contract carrying one nullable Guid token in its body, read through UserToken and
 * written through SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    [MessageContract()]
    public class ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        /// <summary>
        /// Each call overwrites any earlier token.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }

    }
}
