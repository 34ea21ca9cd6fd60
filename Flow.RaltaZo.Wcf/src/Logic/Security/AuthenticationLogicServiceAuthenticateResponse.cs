/*
 * WCF response message carrying three body members in a fixed order: Principal, ValidationResult
 * and AuthenticationResult. The fields are readonly, so in code they are set only by the
 * three-argument constructor and then read through getter-only properties.
 */
using Flow.RaltaZo.Domain.Validations;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceAuthenticateResponse
    {
        /// <summary>
        /// The Order values fix the sequence of elements in the message body.
        /// </summary>
        [MessageBodyMember(Order = 0, Name = "Principal")]
        private readonly Principal _principal;
        [MessageBodyMember(Order = 1, Name = "ValidationResult")]
        private readonly ValidationResult _validationResult;
        [MessageBodyMember(Order = 2, Name = "AuthenticationResult")]
        private readonly AuthenticationResult _authenticationResult;

        public AuthenticationLogicServiceAuthenticateResponse(Principal principal, ValidationResult validationResult, AuthenticationResult authenticationResult)
        {
            _principal = principal;
            _validationResult = validationResult;
            _authenticationResult = authenticationResult;
        }

        /// <summary>
        /// Leaves all three fields at their type defaults, and no setter exists to fill them later
        /// in code.
        /// </summary>
        public AuthenticationLogicServiceAuthenticateResponse()
        {
        }

        public Principal Principal
        {
            get { return _principal; }
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }

        public AuthenticationResult AuthenticationResult
        {
            get { return _authenticationResult; }
        }
    }
}
