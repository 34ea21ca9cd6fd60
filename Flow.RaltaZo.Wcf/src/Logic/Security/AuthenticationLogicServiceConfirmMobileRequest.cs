/*
 * Request message holding nothing but a nullable user token, serialized as UserToken. It starts
 * null and only SetUserToken fills it.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceConfirmMobileRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;

        public AuthenticationLogicServiceConfirmMobileRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        /// <summary>
        /// Each call replaces the previous token.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
