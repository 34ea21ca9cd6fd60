/*
 * WCF response message with a single readonly ValidationResult body member, assigned only by the
 * one-argument constructor. The parameterless constructor leaves it at its type's default.
 */
using Flow.RaltaZo.Domain.Validations;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceForgotPasswordResponse
    {
        [MessageBodyMember(Order = 0, Name = "ValidationResult")]
        private readonly ValidationResult _validationResult;

        /// <summary>
        /// Stores the given result unchanged.
        /// </summary>
        public AuthenticationLogicServiceForgotPasswordResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public AuthenticationLogicServiceForgotPasswordResponse()
        {
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
