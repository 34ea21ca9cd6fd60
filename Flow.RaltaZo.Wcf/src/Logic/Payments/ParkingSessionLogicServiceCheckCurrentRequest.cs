/*
 * Message contract for the current-session check whose body holds only a nullable user token. The
 * token stays null until SetUserToken stamps it.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServiceCheckCurrentRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        public ParkingSessionLogicServiceCheckCurrentRequest()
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
