using System.Collections.Generic;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Request object for the 'GetParkingHistoryParkingByPeriod' method
    /// </summary>
    public class GetParkingHistoryParkingByPeriodRequest
    {
    }

    /// <summary>
    /// Response object for the 'GetParkingHistoryParkingByPeriod' method
    /// </summary>
    public class GetParkingHistoryParkingByPeriodResponse : ResponseBase
    {
        public GetParkingHistoryParkingByPeriodResponse(List<ParkingSessionHistory> history, ValidationResult validationresult = null) : base(validationresult)
        {
            History = history;
        }

        /// <summary>
        /// The parking sessions of the user in the period
        /// </summary>
        public List<ParkingSessionHistory> History { get; private set; }
    }
}
