using System;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries only the time at which sessions are judged expired and ended.
    /// </summary>
    public class ParkingSessionLogicEndExpiredSessionsRequest
    {
        private DateTime _currentTime;

        public ParkingSessionLogicEndExpiredSessionsRequest(DateTime currentTime)
        {
            _currentTime = currentTime;
        }

        public DateTime CurrentTime
        {
            get { return _currentTime; }
        }
    }
}
