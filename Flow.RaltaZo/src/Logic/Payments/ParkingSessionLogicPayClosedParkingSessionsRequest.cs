using System;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries only the run time; the sessions closed in the month before it are paid.
    /// </summary>
    public class ParkingSessionLogicPayClosedParkingSessionsRequest
    {
        private DateTime _currentTime;

        public ParkingSessionLogicPayClosedParkingSessionsRequest(DateTime currentTime)
        {
            _currentTime = currentTime;
        }

        public DateTime CurrentTime
        {
            get { return _currentTime; }
        }
    }
}
