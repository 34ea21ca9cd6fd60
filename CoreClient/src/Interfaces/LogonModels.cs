using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request model for the 'LogOn' method
    /// </summary>
    public class LogonRequest
    {
        /// <summary>
        /// Constructor for overloaded usage
        /// </summary>
        /// <param name="email"></param>
        /// <param name="password"></param>
        public LogonRequest(string email, string password)
        {
            Email = email;
            Password = password;
        }

        /// <summary>
        /// Leaves Email and Password null, for callers that set the properties afterwards.
        /// </summary>
        public LogonRequest()
        {
        }

        public string Email { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    ///     Response model for the 'LogOn' method
    /// </summary>
    public class LogonResponse : ResponseBase
    {
        /// <summary>
        /// LogonResult is independent of ValidationResult. With the default null validation result,
        /// IsSuccess is true whatever LogonResult holds.
        /// </summary>
        public LogonResponse(IPrincipal principal, LogonResultType logonResult, ValidationResult validationresult = null): base (validationresult)
        {
            Principal = principal;
            LogonResult = logonResult;
        }
        public IPrincipal Principal { get; set; }
        public LogonResultType LogonResult { get; set; }
    }
}
