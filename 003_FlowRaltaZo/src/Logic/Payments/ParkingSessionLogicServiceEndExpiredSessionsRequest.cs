using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Only the user token is sent, so which sessions are ended rests on the service side.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceEndExpiredSessionsRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public ParkingSessionLogicServiceEndExpiredSessionsRequest()
        {
        }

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
