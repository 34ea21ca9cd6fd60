using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// The body is only the user token, so the session to stop is found by the service from the
    /// caller.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStopByCustomerRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public ParkingSessionLogicServiceStopByCustomerRequest()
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
