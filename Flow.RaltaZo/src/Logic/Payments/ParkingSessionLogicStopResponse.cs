using Flow.RaltaZo.Domain.Validations;

namespace Flow.RaltaZo.Logic.Payments
{
    /// <summary>
    /// Carries only the ValidationResult, which tells a failed stop from a done one.
    /// </summary>
    public class ParkingSessionLogicStopResponse
    {
        private ValidationResult _validationResult;

        public ParkingSessionLogicStopResponse(ValidationResult validationResult)
        {
            _validationResult = validationResult;
        }

        public ValidationResult ValidationResult
        {
            get { return _validationResult; }
        }
    }
}
