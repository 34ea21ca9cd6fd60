/*
 * WCF request message whose single body member is a nullable user token. The token is set either
 * through the constructor or later through SetUserToken.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceAuthenticateRequest
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used and nothing sets it afterwards.
        /// </summary>
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;

        public AuthenticationLogicServiceAuthenticateRequest(Guid userToken)
        {
            _userToken = userToken;
        }

        public AuthenticationLogicServiceAuthenticateRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
