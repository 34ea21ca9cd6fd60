using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    ///     Request object for the 'ResetPassword' method
    /// </summary>
    public class ResetPasswordRequest
    {
        /// <summary>
        ///     Initializes a new instance of the 'ResetPasswordRequest' class
        /// </summary>
        /// <param name="email">The email address of the account</param>
        public ResetPasswordRequest(string email)
        {
            Email = email;
        }

        /// <summary>
        ///     The email address of the account
        /// </summary>
        public string Email { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'ResetPassword' method
    /// </summary>
    public class ResetPasswordResponse : ResponseBase
    {
        public ResetPasswordResponse(ValidationResult validationresult = null) : base(validationresult)
        {
        }
    }
}
