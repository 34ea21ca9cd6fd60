/*
 * WCF request message carrying a nullable user token and an email string, in that body order. The
 * email is readonly and fixed by the one-argument constructor; the token is not set there and must
 * come from SetUserToken.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceForgotPasswordRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        /// <summary>
        /// Stored as passed, without any format check.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "Email")]
        private readonly String _email;

        public AuthenticationLogicServiceForgotPasswordRequest(String email)
        {
            _email = email;
        }

        public AuthenticationLogicServiceForgotPasswordRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public String Email
        {
            get { return _email; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
