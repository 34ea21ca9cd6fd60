using System;

using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request for the command class to move a parking session to the history table with its end and price
    /// </summary>
    public class ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest
    {
        /// <summary>
        /// The parking session id to retrieved from the old table
        /// </summary>
        private Guid _parkingSessionId;

        /// <summary>
        /// The end time of the parking session
        /// </summary>
        private DateTime _sessionEnd;

        /// <summary>
        /// The price model the parking session will costs
        /// </summary>
        private PriceModel _price;

        /// <summary>
        /// The DateTime the history record is created
        /// </summary>
        private DateTime _createdOn;

        /// <summary>
        /// The user who created the record
        /// </summary>
        private string _createdBy;

        /// <summary>
        /// Constructor for the request
        /// </summary>
        /// <param name="parkingSessionId">ParkingSessionId</param>
        /// <param name="sessionEnd">The end time of the parking session</param>
        /// <param name="price">The price of the parking session</param>
        /// <param name="createdOn">The creation date</param>
        /// <param name="createdBy">Username of the creator</param>
        public ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest(Guid parkingSessionId, DateTime sessionEnd, PriceModel price, DateTime createdOn, string createdBy)
        {
            // The values are stored exactly as given, with no check that sessionEnd comes after
            // the session start or that price is not null.
            _parkingSessionId = parkingSessionId;
            _sessionEnd = sessionEnd;
            // The PriceModel is stored as a reference, so changes made to it after this request is
            // built show up in Price.
            _price = price;
            // CreatedOn and CreatedBy are audit values for the history record; they are separate
            // from SessionEnd and need not match it.
            _createdOn = createdOn;
            _createdBy = createdBy;
        }

        /// <summary>
        /// Getter for the ParkingSessionId
        /// </summary>
        public Guid ParkingSessionId { get { return _parkingSessionId; } }

        /// <summary>
        /// Getter for the end time of the parking session
        /// </summary>
        public DateTime SessionEnd { get { return _sessionEnd; } }

        /// <summary>
        /// Getter for the Price
        /// </summary>
        public PriceModel Price { get { return _price; } }

        /// <summary>
        /// Getter for the DateTime the history record is created on.
        /// </summary>
        public DateTime CreatedOn { get { return _createdOn; } }

        /// <summary>
        /// Getter for the user who created the record
        /// </summary>
        public string CreatedBy { get { return _createdBy; } }
    }
}
