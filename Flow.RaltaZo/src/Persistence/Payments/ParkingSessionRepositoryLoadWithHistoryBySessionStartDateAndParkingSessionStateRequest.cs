using System;
using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The request message for request for a day and the states for the command class 
    /// to load with history the parking sessions of the current day  in the given states
    /// </summary>
    public class ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest
    {
        /// <summary>
        /// The start date of the day to use as session start.
        /// </summary>
        private readonly DateTime _sessionStartDate;
        
        /// <summary>
        /// The end date of the day to use as session start.
        /// </summary>
        private readonly DateTime _sessionEndDate;

        /// <summary>
        /// The state(s) of the state of the parking session.
        /// </summary>
        private readonly ParkingSessionStates _parkingSessionStates;

        /// <summary>
        /// The constructor for the request class for a page and a state  for the command class
        /// to load with history the parking sessions of the current day in the given states
        /// </summary>
        /// <param name="sessionStartDate">The start date to use as session start.</param>
        /// <param name="sessionEndDate">The end date to use as session start.</param>
        /// <param name="parkingSessionStates">The state(s) of the parking session.</param>
        public ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest(
            DateTime sessionStartDate, 
            DateTime sessionEndDate, 
            ParkingSessionStates parkingSessionStates
        )
        {
            // The start and end dates are not compared, so a range where the end is before the
            // start is passed on unchanged.
            _sessionStartDate = sessionStartDate;
            _sessionEndDate = sessionEndDate;
            // The type name ParkingSessionStates and the "state(s)" wording suggest several states
            // can be combined in one value; this class stores it as given.
            _parkingSessionStates = parkingSessionStates;
        }

        /// <summary>
        /// Getter for the session start date.
        /// </summary>
        public DateTime SessionStartDate { get { return _sessionStartDate; } }
        
        /// <summary>
        /// Getter for the session end date
        /// </summary>
        public DateTime SessionEndDate { get { return _sessionEndDate; } }

        /// <summary>
        /// Getter for the state(s) of the parking sessions to be filtered upon.
        /// </summary>
        public ParkingSessionStates ParkingSessionStates { get { return _parkingSessionStates; } }
    }
}
