using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries the user token and the run time; the sessions closed in the month before it are
    /// paid.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServicePayClosedParkingSessionsRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "CurrentTime", Order = 1)]
        private DateTime _currentTime;

        public ParkingSessionLogicServicePayClosedParkingSessionsRequest(DateTime currentTime)
        {
            _currentTime = currentTime;
        }

        public ParkingSessionLogicServicePayClosedParkingSessionsRequest()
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

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
