/*
 * Reply contract for a session stop that carries only a ValidationResult. The result is set
 * through the one-argument constructor and is null when the parameterless constructor is used.
 */
using System.ServiceModel;
using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    [MessageContract]
    public class ParkingSessionLogicServiceStopResponse
    {
        [MessageBodyMember(Name = "ValidationResult", Order = 0)]
        private ValidationResult _validationResult;

        public ParkingSessionLogicServiceStopResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ParkingSessionLogicServiceStopResponse()
        {
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
