using System;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Wraps the ValidationResult of a password change and the user token issued with it.
    /// </summary>
    public class AuthenticationLogicChangePasswordResponse
    {
        private readonly ValidationResult _validationResult;
        private readonly Guid _newUserToken;

        public AuthenticationLogicChangePasswordResponse(ValidationResult validationResult, Guid newUserToken)
        {
            _validationResult = validationResult;
            _newUserToken = newUserToken;
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }

        public Guid NewUserToken
        {
            get { return _newUserToken; }
        }
    }
}
