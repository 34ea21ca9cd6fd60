/*
 * WCF request message pairing a nullable user token with a claim's Type and Value strings. Type
 * and Value are fixed by the two-argument constructor; the token is left null there and can only
 * be assigned afterwards through SetUserToken.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceCheckClaimRequest
    {
        [MessageBodyMember(Order = 0, Name = "UserToken")]
        private Nullable<Guid> _userToken;
        /// <summary>
        /// Type and Value are readonly and stored as passed, null included.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "Type")]
        private readonly String _type;
        [MessageBodyMember(Order = 2, Name = "Value")]
        private readonly String _value;

        public AuthenticationLogicServiceCheckClaimRequest(String type, String value)
        {
            _type = type;
            _value = value;
        }

        public AuthenticationLogicServiceCheckClaimRequest()
        {
        }

        public Nullable<Guid> UserToken
        {
            get { return _userToken; }
        }

        public String Type
        {
            get { return _type; }
        }

        public String Value
        {
            get { return _value; }
        }

        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }
}
