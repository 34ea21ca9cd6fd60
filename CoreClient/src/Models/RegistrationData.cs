namespace CoreClient.Models
{
    /// <summary>
    /// The account data entered on the registration screen.
    /// </summary>
    public class RegistrationData
    {
        public string Email { get; set; }

        public string Password { get; set; }

        public string PasswordRepeat { get; set; }

        /// <summary>
        /// The plate number of the customer's first license plate
        /// </summary>
        public string LicensePlate { get; set; }
    }
}
