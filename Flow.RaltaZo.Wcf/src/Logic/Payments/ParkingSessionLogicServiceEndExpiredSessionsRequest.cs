/*
 * Message contract for the call that ends expired sessions: the proxy builds it from the app
 * request's time, a token may be added later through SetUserToken, and the two private fields are
 * written as body members, token first and time second.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries the user token and the time at which sessions are judged expired and ended.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceEndExpiredSessionsRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "CurrentTime", Order = 1)]
        private DateTime _currentTime;

        public ParkingSessionLogicServiceEndExpiredSessionsRequest(DateTime currentTime)
        {
            _currentTime = currentTime;
        }

        public ParkingSessionLogicServiceEndExpiredSessionsRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public DateTime CurrentTime
        {
            get { return _currentTime; }
        }

        /// <summary>
        /// This is the only way to fill the token; until it is called, UserToken stays null and is
        /// sent that way.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
