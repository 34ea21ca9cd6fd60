namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request for the command class to load the parking session by license plate
    /// </summary>
    public class ParkingSessionRepositoryLoadByLicensePlateRequest
    {
        /// <summary>
        /// The license plate number
        /// </summary>
        private string _plateNumber;

        /// <summary>
        /// Constructor for the request
        /// </summary>
        /// <param name="plateNumber">The license plate number</param>
        public ParkingSessionRepositoryLoadByLicensePlateRequest(string plateNumber)
        {
            _plateNumber = plateNumber;
        }

        /// <summary>
        /// Getter for the license plate number
        /// </summary>
        public string PlateNumber { get { return _plateNumber; } }
    }
}
