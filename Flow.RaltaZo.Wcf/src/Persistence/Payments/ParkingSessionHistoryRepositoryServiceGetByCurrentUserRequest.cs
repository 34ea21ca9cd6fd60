/*
 * Holds the body of the current-user history request: an optional user token, written first, and
 * then the number of entries asked for. Amount is fixed at construction, while the token is set
 * afterwards. It can be set but never cleared.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Body holds the token and how many history entries of the current user to return.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMember(Name = "Amount", Order = 1)]
        private int _amount;

        public ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest(int amount)
        {
            _amount = amount;
        }

        /// <summary>
        /// Leaves Amount at 0 and the token null.
        /// </summary>
        public ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest()
        {
        }

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public int Amount
        {
            get { return _amount; }
        }

        /// <summary>
        /// Wraps the Guid in the nullable field, so UserToken reports a value from here on.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
