/*
 * WCF request message carrying only a nullable user token. With just a parameterless constructor,
 * SetUserToken is the only way code gives it a value.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceChangePasswordAfterResetRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;

        public AuthenticationLogicServiceChangePasswordAfterResetRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        /// <summary>
        /// Overwrites any earlier token; because the parameter is a plain Guid, a null token cannot
        /// be set through here.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
