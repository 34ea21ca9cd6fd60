using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Wraps the ValidationResult of a password reset request; the constructor accepts it as
    /// given, including null.
    /// </summary>
    public class AuthenticationLogicForgotPasswordResponse
    {
        private readonly ValidationResult _validationResult;

        public AuthenticationLogicForgotPasswordResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
