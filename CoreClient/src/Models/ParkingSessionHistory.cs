using System;

namespace CoreClient.Models
{
    /// <summary>
    /// A past parking session of the customer, with the meter details shown to start a new
    /// session at the same meter.
    /// </summary>
    public class ParkingSessionHistory
    {
        public LicensePlate Plate { get; set; }

        public DateTime SessionStart { get; set; }

        public Guid ParkingMeterId { get; set; }

        public string ParkingMeterName { get; set; }

        public string ParkingMeterDescription { get; set; }

        public string ZoneName { get; set; }

        public DateTime ZoneMaxEndTime { get; set; }

        public string TarifPlanDescription { get; set; }
    }
}
