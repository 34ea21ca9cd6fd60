using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Response model for the 'ParkingSessionStop'
    /// </summary>
    public class ParkingSessionStopResponse : ResponseBase
    {
        /// <summary>
        /// Response model of the 'ParkingSessionStop'
        /// </summary>
        public ParkingSessionStopResponse(ValidationResult validationresult = null)
            : base(validationresult)
        {
        }
    }
}
