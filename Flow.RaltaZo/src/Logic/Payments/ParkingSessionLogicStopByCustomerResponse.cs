using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries only the ValidationResult of a stop asked for by text message.
    /// </summary>
    public class ParkingSessionLogicStopByCustomerResponse
    {
        private ValidationResult _validationResult;

        public ParkingSessionLogicStopByCustomerResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
