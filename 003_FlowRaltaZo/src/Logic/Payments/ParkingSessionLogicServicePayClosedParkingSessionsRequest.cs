using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// The body is only the user token, so the closed sessions to pay are picked by the service
    /// from the caller.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServicePayClosedParkingSessionsRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public ParkingSessionLogicServicePayClosedParkingSessionsRequest()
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
