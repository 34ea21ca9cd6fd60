using System;

namespace CoreClient.Models
{
    /// <summary>
    /// The running parking session as the session screen shows it.
    /// </summary>
    public class ParkingSession
    {
        public DateTime StartTime { get; set; }

        public DateTime CurrentTime { get; set; }

        public decimal CurrentPrice { get; set; }

        public ParkingMeter Meter { get; set; }

        /// <summary>
        /// The plate number
        /// </summary>
        public string LicensePlate { get; set; }
    }
}
