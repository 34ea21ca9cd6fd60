/*
 * The immutable result of checking a user token. All three fields are readonly and set once by the
 * constructor, which accepts each argument unchecked.
 */
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Principal may be null when the token is not accepted; AuthenticationResult and
    /// ValidationResult carry the outcome.
    /// </summary>
    public class AuthenticationLogicAuthenticateResponse
    {
        private readonly IPrincipal _principal;
        private readonly ValidationResult _validationResult;
        private readonly AuthenticationResult _authenticationResult;

        /// <summary>
        /// Nothing here ties the three values together, so any mix of Principal, ValidationResult
        /// and AuthenticationResult can be built. Readers must decide from the two results whether
        /// Principal can be used.
        /// </summary>
        public AuthenticationLogicAuthenticateResponse(IPrincipal principal, ValidationResult validationResult, AuthenticationResult authenticationResult)
        {
            _principal = principal;
            _validationResult = validationResult;
            _authenticationResult = authenticationResult;
        }

        public IPrincipal Principal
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
