using System;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Carries the user token to check; it is stored as given, including null.
    /// </summary>
    public class AuthenticationLogicAuthenticateRequest
    {
        private readonly Nullable<Guid> _userToken;

        public AuthenticationLogicAuthenticateRequest(Nullable<Guid> userToken)
        {
            _userToken = userToken;
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }
    }
}
