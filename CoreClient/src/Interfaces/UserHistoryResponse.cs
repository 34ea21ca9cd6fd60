using System.Collections.Generic;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Response model for the History of Parkingsessions of a user.
    /// </summary>
    public class UserHistoryResponse : ResponseBase
    {
        /// <summary>
        /// Response model for the History of Parkingsessions of a user.
        /// </summary>
        public UserHistoryResponse(List<ParkingSessionHistory> history, ValidationResult validationresult = null): base (validationresult)
        {
            // The list is stored by reference. Null is not replaced with an empty list, so check
            // it before iterating.
            History = history;
        }

        /// <summary>
        /// This contains the Parkings sessions of the user.
        /// </summary>
        public List<ParkingSessionHistory> History { get; private set; }
    }
}
