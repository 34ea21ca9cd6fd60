using System;

namespace CoreClient.Models
{
    /// <summary>
    /// A parking meter with the display texts of its zone and current tariff plan.
    /// </summary>
    public class ParkingMeter
    {
        /// <summary>
        /// The unique id of the parking meter
        /// </summary>
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string CityName { get; set; }

        /// <summary>
        /// The meter's name for display
        /// </summary>
        public string NameFormatted { get; set; }

        /// <summary>
        /// The meter's name and description for display
        /// </summary>
        public string NameDescriptionFormatted { get; set; }

        /// <summary>
        /// The current tariff plan's description for display
        /// </summary>
        public string TarifPlanDescriptionFormatted { get; set; }

        /// <summary>
        /// The latest end time the current tariff plan allows
        /// </summary>
        public DateTime ZoneMaxEndTime { get; set; }
    }
}
