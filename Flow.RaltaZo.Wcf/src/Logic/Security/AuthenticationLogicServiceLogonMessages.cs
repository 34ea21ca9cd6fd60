/*
 * Carries the logon call's request and response as WCF message contracts, with each body element
 * bound to a private field so the public properties stay read-only. A caller builds the request
 * from email and password and then stamps the user token through SetUserToken. The response
 * bundles the principal with the validation and authentication outcomes.
 */
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceLogonRequest
    {
        /// <summary>
        /// The token is nullable and not set by either constructor, so it stays null until
        /// SetUserToken runs. Order 0 places it first in the message body.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        [MessageBodyMemberAttribute(Name = "Email", Order = 1)]
        private readonly string _email;

        [MessageBodyMemberAttribute(Name = "Password", Order = 2)]
        private readonly string _password;

        //Constructors
        public AuthenticationLogicServiceLogonRequest(string email, string password)
        {
            _email = email;
            _password = password;
        }

        /// <summary>
        /// Leaves every field at its default, so Email, Password and UserToken all read null.
        /// </summary>
        public AuthenticationLogicServiceLogonRequest() {}

        //Properties
        public Guid? UserToken { get { return _userToken; } }
        public string Email { get { return _email; } }
        public string Password { get { return _password; } }

        //Methods
        public void SetUserToken(Guid userToken)
        {
            _userToken = userToken;
        }
    }

    [MessageContract]
    public class AuthenticationLogicServiceLogonResponse
    {
        /// <summary>
        /// The response body runs Principal, ValidationResult, AuthenticationResult, following
        /// Order 0 to 2.
        /// </summary>
        [MessageBodyMemberAttribute(Name = "Principal", Order = 0)]
        private readonly Principal _principal;

        [MessageBodyMemberAttribute(Name = "ValidationResult", Order = 1)]
        private readonly ValidationResult _validationResult;

        [MessageBodyMemberAttribute(Name = "AuthenticationResult", Order = 2)]
        private readonly AuthenticationResult _authenticationResult;

        //Constructors
        public AuthenticationLogicServiceLogonResponse(Principal principal, ValidationResult validationResult, AuthenticationResult authenticationResult)
        {
            _principal = principal;
            _validationResult = validationResult;
            _authenticationResult = authenticationResult;
        }

        public AuthenticationLogicServiceLogonResponse() {}

        //Properties
        public Principal Principal { get {return _principal;} }
        public ValidationResult ValidationResult { get { return _validationResult; } }
        public AuthenticationResult AuthenticationResult { get {return _authenticationResult; } }
    }
}
