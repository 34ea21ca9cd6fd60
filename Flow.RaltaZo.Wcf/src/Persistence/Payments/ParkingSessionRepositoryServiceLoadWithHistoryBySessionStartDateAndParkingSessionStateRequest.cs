/*
 * Message contract whose body has one member, the UserToken Guid, which stays null unless
 * SetUserToken runs before the message is sent.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        /// <summary>
        /// The property is read-only, so callers write the token through SetUserToken instead.
        /// </summary>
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
