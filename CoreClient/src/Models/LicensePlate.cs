using System;

namespace CoreClient.Models
{
    /// <summary>
    /// A license plate of the signed-in customer, as the app shows and edits it.
    /// </summary>
    public class LicensePlate
    {
        /// <summary>
        /// The unique id of the plate
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The plate number as entered
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// The plate number as the service formats it for display
        /// </summary>
        public string NumberFormatted { get; set; }

        /// <summary>
        /// The id of the plate's country (the country plate id)
        /// </summary>
        public Guid? CountryId { get; set; }
    }
}
