using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The session is chosen by the token alone; the service resolves the current customer from it.
    /// </summary>
    [MessageContract()]
    public class ParkingSessionRepositoryServiceLoadByCurrentUserRequest
    {
        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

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
