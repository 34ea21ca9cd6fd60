/*
 * Carries a single ValidationResult back to the caller. The constructor stores the reference as
 * given, null included, and the read-only property returns that same reference.
 */
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Security
{
    public class AuthenticationLogicUpdateUserAccountResponse
    {
        private readonly ValidationResult _validationResult;

        public AuthenticationLogicUpdateUserAccountResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
