using System;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request model for the 'Authenticate' method
    /// </summary>
    public class AuthenticateRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'AuthenticateRequest' class
        /// </summary>
        /// <param name="userToken">The unique customer token previously supplied by the service</param>
        public AuthenticateRequest(Guid userToken)
        {
            // The token is stored as given, and Guid.Empty is not rejected.
            UserToken = userToken;
        }

        /// <summary>
        ///     The unique customer token previously supplied by the service
        /// </summary>
        public Guid UserToken { get; private set; }
    }

    /// <summary>
    ///     Response model for the 'Authenticate' method
    /// </summary>
    public class AuthenticateResponse : ResponseBase
    {
        /// <summary>
        /// AuthenticationResult and ValidationResult are independent. With no validation result,
        /// IsSuccess is true even if AuthenticationResult reports a failure, so check both.
        /// </summary>
        public AuthenticateResponse(IPrincipal principal, AuthenticationResultType authenticationResult, ValidationResult validationresult = null): base (validationresult)
        {
            Principal = principal;
            AuthenticationResult = authenticationResult;
        }

        /// <summary>
        ///     The requested identity object
        /// </summary>
        public IPrincipal Principal { get; private set; }

        /// <summary>
        ///     The result of the authentication attempt
        /// </summary>
        public AuthenticationResultType AuthenticationResult { get; private set; }
    }
}
