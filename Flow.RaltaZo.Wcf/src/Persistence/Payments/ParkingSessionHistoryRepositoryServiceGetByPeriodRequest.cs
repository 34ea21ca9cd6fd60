/*
 * Message contract whose body is an optional user token. The token stays null until SetUserToken
 * is called, and once set it cannot be cleared.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Body carries only the optional user token.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionHistoryRepositoryServiceGetByPeriodRequest
    {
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
