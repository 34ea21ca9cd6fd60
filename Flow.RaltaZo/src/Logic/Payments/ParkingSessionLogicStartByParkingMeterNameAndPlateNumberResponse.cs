using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries only the ValidationResult of a start asked for by text message.
    /// </summary>
    public class ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse
    {
        private ValidationResult _validationResult;

        public ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
