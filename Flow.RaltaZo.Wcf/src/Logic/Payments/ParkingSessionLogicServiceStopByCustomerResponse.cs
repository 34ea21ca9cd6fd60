/*
 * Wraps one validation result as the only body part of a WCF reply message; the result can be set
 * only at construction and is then read through a getter-only property.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// The reply carries only the validation result of the text message's request.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStopByCustomerResponse
    {
        [MessageBodyMember(Name = "ValidationResult", Order = 0)]
        private ValidationResult _validationResult;

        public ParkingSessionLogicServiceStopByCustomerResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        /// <summary>
        /// This constructor leaves the field null, so the property returns null.
        /// </summary>
        public ParkingSessionLogicServiceStopByCustomerResponse()
        {
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
