using System;

namespace CoreClient.Models
{
    /// <summary>
    /// What the parking session screen needs to start a session, or to show one that is already
    /// running.
    /// </summary>
    public class SessionStartInfo
    {
        public ParkingMeter ParkingMeter { get; set; }

        /// <summary>
        /// The plate number
        /// </summary>
        public string LicensePlate { get; set; }

        public Guid CountryPlateId { get; set; }

        /// <summary>
        /// The parking session origin id (how the meter was found)
        /// </summary>
        public Guid OriginType { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime CurrentTime { get; set; }

        public double CurrentPrice { get; set; }

        /// <summary>
        /// A start time is only known for a session the server already runs.
        /// </summary>
        public bool IsAlreadyStarted
        {
            get { return StartTime != default(DateTime); }
        }
    }
}
