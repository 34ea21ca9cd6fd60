/*
 * WCF response message returning a ValidationResult and a new user token, in that body order. Both
 * fields are readonly and are set by the two-argument constructor.
 */
using Flow.RaltaZo.Domain.Validations;
using System;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceChangePasswordResponse
    {
        [MessageBodyMember(Order = 0, Name = "ValidationResult")]
        private readonly ValidationResult _validationResult;
        /// <summary>
        /// A non-nullable Guid, so the parameterless constructor leaves it at the default Guid
        /// rather than null.
        /// </summary>
        [MessageBodyMember(Order = 1, Name = "NewUserToken")]
        private readonly Guid _newUserToken;

        public AuthenticationLogicServiceChangePasswordResponse(ValidationResult validationResult, Guid newUserToken)
        {
            _validationResult = validationResult;
            _newUserToken = newUserToken;
        }

        public AuthenticationLogicServiceChangePasswordResponse()
        {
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
