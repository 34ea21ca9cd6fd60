using System;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The request class for the command class load by parking zone id and date of the tariff plan repository
    /// </summary>
    public class TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest
    {
        /// <summary>
        /// The Parkingzone Id
        /// </summary>
        private Guid _parkingZoneId;

        /// <summary>
        /// The moment
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// The id of the culture
        /// </summary>
        private Guid _cultureReferenceId;

        /// <summary>
        /// Constructor for the request class
        /// </summary>
        /// <param name="parkingZoneId">The Parkingzone</param>
        /// <param name="date">the moment</param>
        /// <param name="cultureReferenceId">the id of the culture</param>
        public TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest(Guid parkingZoneId, DateTime date, Guid cultureReferenceId)
        {
            // None of the three values is checked here, so an empty zone or culture Guid is
            // accepted.
            this._parkingZoneId = parkingZoneId;
            // Date is a single point in time that picks the plan in force at that moment; its
            // DateTimeKind is passed along unchanged.
            this._date = date;
            this._cultureReferenceId = cultureReferenceId;
        }

        /// <summary>
        /// Getter for the Parkingzone Id
        /// </summary>
        public Guid ParkingZoneId { get { return _parkingZoneId; } }

        /// <summary>
        /// Getter for the moment
        /// </summary>
        public DateTime Date { get { return _date; } }

        /// <summary>
        /// Getter for the id of the culture
        /// </summary>
        public Guid CultureReferenceId { get { return _cultureReferenceId; } }
    }
}
