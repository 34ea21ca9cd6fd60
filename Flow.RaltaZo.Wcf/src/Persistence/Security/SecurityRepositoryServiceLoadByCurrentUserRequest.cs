using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Security
{
    /// <summary>
    /// The account is chosen by the token alone, so a request without a token has no user to
    /// resolve.
    /// </summary>
    [MessageContract]
    public class SecurityRepositoryServiceLoadByCurrentUserRequest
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
