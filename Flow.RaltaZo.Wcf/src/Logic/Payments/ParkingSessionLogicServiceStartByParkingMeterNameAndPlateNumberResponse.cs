/*
 * Wraps one validation result as the only body part of a WCF reply message; the result is set
 * through the constructor and only read afterwards.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// The reply carries only the validation result of the text message's request.
    /// </summary>
    [MessageContract]
    public class ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse
    {
        /// <summary>
        /// The attribute sits on the private field, so that field itself is serialized into the
        /// message body under the name ValidationResult.
        /// </summary>
        [MessageBodyMember(Name = "ValidationResult", Order = 0)]
        private ValidationResult _validationResult;

        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse()
        {
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
