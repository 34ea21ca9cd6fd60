/*
 * Defines the message contract for the expired-sessions query: a nullable token at body position 0
 * and the cutoff time at position 1. CurrentTime is fixed by the constructor and is
 * DateTime.MinValue with the parameterless one. The token stays null until SetUserToken is called.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Body holds the token and the time against which sessions count as expired.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "CurrentTime", Order = 1)]
        private DateTime _currentTime;

        /// <summary>
        /// The DateTime is stored as given, Kind included; nothing here converts it to UTC.
        /// </summary>
        public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest(DateTime currentTime)
        {
            _currentTime = currentTime;
        }

        public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest()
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
