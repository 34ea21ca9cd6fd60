/*
 * WCF request message carrying two separate Guids: a nullable user token that SetUserToken
 * assigns, and a readonly, non-nullable UserId fixed by the constructor. The parameterless
 * constructor leaves UserId at the default Guid and the token null.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceLogoffRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        [MessageBodyMember(Order = 1, Name = "UserId")]
        private readonly Guid _userId;

        /// <summary>
        /// Takes only the user id; the token must still be set through SetUserToken.
        /// </summary>
        public AuthenticationLogicServiceLogoffRequest(Guid userId)
        {
            _userId = userId;
        }

        public AuthenticationLogicServiceLogoffRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public Guid UserId
        {
            get { return _userId; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
