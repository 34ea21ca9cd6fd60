/*
 * WCF response message returning a Customer followed by a ValidationResult. Both are readonly, set
 * together by the two-argument constructor and exposed through getter-only properties; the
 * parameterless constructor leaves both at their defaults.
 */
using Flow.RaltaZo.Domain.Validations;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Security
{
    [MessageContract]
    public class AuthenticationLogicServiceRegisterResponse
    {
        /// <summary>
        /// The Customer and ValidationResult are stored as given, and neither is checked for null.
        /// </summary>
        [MessageBodyMember(Order = 0, Name = "Customer")]
        private readonly Customer _customer;
        [MessageBodyMember(Order = 1, Name = "ValidationResult")]
        private readonly ValidationResult _validationResult;

        public AuthenticationLogicServiceRegisterResponse(Customer customer, ValidationResult validationResult)
        {
            _customer = customer;
            _validationResult = validationResult;
        }

        public AuthenticationLogicServiceRegisterResponse()
        {
        }

        public Customer Customer
        {
            get { return _customer; }
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
